// The namespace of the receipt-printer library that PriceConfig.cs imports; the program uses none of its
// types, so it is declared here empty to let the import stand.
namespace PosPrint
{
}
