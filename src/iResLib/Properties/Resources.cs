// The program's image library (iResLib) is not in the repository: each image here is a blank
// placeholder of the size its name suggests, made once and kept.
using System.Drawing;

namespace iResLib.Properties
{
    internal class Resources
    {
        private static Bitmap addImage;
        internal static Bitmap add { get { return addImage ?? (addImage = Blank(16, 16)); } }

        private static Bitmap bantuan_64Image;
        internal static Bitmap bantuan_64 { get { return bantuan_64Image ?? (bantuan_64Image = Blank(64, 64)); } }

        private static Bitmap bg_programImage;
        internal static Bitmap bg_program { get { return bg_programImage ?? (bg_programImage = Blank(256, 256)); } }

        private static Bitmap check_16Image;
        internal static Bitmap check_16 { get { return check_16Image ?? (check_16Image = Blank(16, 16)); } }

        private static Bitmap check_24Image;
        internal static Bitmap check_24 { get { return check_24Image ?? (check_24Image = Blank(24, 24)); } }

        private static Bitmap checkbox_noImage;
        internal static Bitmap checkbox_no { get { return checkbox_noImage ?? (checkbox_noImage = Blank(16, 16)); } }

        private static Bitmap checkbox_yesImage;
        internal static Bitmap checkbox_yes { get { return checkbox_yesImage ?? (checkbox_yesImage = Blank(16, 16)); } }

        private static Bitmap cloud_error_16Image;
        internal static Bitmap cloud_error_16 { get { return cloud_error_16Image ?? (cloud_error_16Image = Blank(16, 16)); } }

        private static Bitmap cloud_success_16Image;
        internal static Bitmap cloud_success_16 { get { return cloud_success_16Image ?? (cloud_success_16Image = Blank(16, 16)); } }

        private static Bitmap cloud_upload_16Image;
        internal static Bitmap cloud_upload_16 { get { return cloud_upload_16Image ?? (cloud_upload_16Image = Blank(16, 16)); } }

        private static Bitmap coin_16Image;
        internal static Bitmap coin_16 { get { return coin_16Image ?? (coin_16Image = Blank(16, 16)); } }

        private static Bitmap copy_16Image;
        internal static Bitmap copy_16 { get { return copy_16Image ?? (copy_16Image = Blank(16, 16)); } }

        private static Bitmap database_16Image;
        internal static Bitmap database_16 { get { return database_16Image ?? (database_16Image = Blank(16, 16)); } }

        private static Bitmap database_add_24Image;
        internal static Bitmap database_add_24 { get { return database_add_24Image ?? (database_add_24Image = Blank(24, 24)); } }

        private static Bitmap deleteImage;
        internal static Bitmap delete { get { return deleteImage ?? (deleteImage = Blank(16, 16)); } }

        private static Bitmap design_16Image;
        internal static Bitmap design_16 { get { return design_16Image ?? (design_16Image = Blank(16, 16)); } }

        private static Bitmap edit_16Image;
        internal static Bitmap edit_16 { get { return edit_16Image ?? (edit_16Image = Blank(16, 16)); } }

        private static Bitmap informasi_16Image;
        internal static Bitmap informasi_16 { get { return informasi_16Image ?? (informasi_16Image = Blank(16, 16)); } }

        private static Bitmap informasi_64Image;
        internal static Bitmap informasi_64 { get { return informasi_64Image ?? (informasi_64Image = Blank(64, 64)); } }

        private static Bitmap kertas_aImage;
        internal static Bitmap kertas_a { get { return kertas_aImage ?? (kertas_aImage = Blank(64, 64)); } }

        private static Bitmap kertas_rolImage;
        internal static Bitmap kertas_rol { get { return kertas_rolImage ?? (kertas_rolImage = Blank(64, 64)); } }

        private static Bitmap LaporanPurp_16Image;
        internal static Bitmap LaporanPurp_16 { get { return LaporanPurp_16Image ?? (LaporanPurp_16Image = Blank(16, 16)); } }

        private static Bitmap Lock_Lock_iconImage;
        internal static Bitmap Lock_Lock_icon { get { return Lock_Lock_iconImage ?? (Lock_Lock_iconImage = Blank(32, 32)); } }

        private static Bitmap Lock_Unlock_iconImage;
        internal static Bitmap Lock_Unlock_icon { get { return Lock_Unlock_iconImage ?? (Lock_Unlock_iconImage = Blank(32, 32)); } }

        private static Bitmap logo_insImage;
        internal static Bitmap logo_ins { get { return logo_insImage ?? (logo_insImage = Blank(64, 64)); } }

        private static Bitmap magnifierImage;
        internal static Bitmap magnifier { get { return magnifierImage ?? (magnifierImage = Blank(16, 16)); } }

        private static Bitmap new_doc_16Image;
        internal static Bitmap new_doc_16 { get { return new_doc_16Image ?? (new_doc_16Image = Blank(16, 16)); } }

        private static Bitmap notif_errorImage;
        internal static Bitmap notif_error { get { return notif_errorImage ?? (notif_errorImage = Blank(32, 32)); } }

        private static Bitmap notif_successImage;
        internal static Bitmap notif_success { get { return notif_successImage ?? (notif_successImage = Blank(32, 32)); } }

        private static Bitmap open2_16Image;
        internal static Bitmap open2_16 { get { return open2_16Image ?? (open2_16Image = Blank(16, 16)); } }

        private static Bitmap play_16Image;
        internal static Bitmap play_16 { get { return play_16Image ?? (play_16Image = Blank(16, 16)); } }

        private static Bitmap printerImage;
        internal static Bitmap printer { get { return printerImage ?? (printerImage = Blank(16, 16)); } }

        private static Bitmap refresh_16Image;
        internal static Bitmap refresh_16 { get { return refresh_16Image ?? (refresh_16Image = Blank(16, 16)); } }

        private static Bitmap saveImage;
        internal static Bitmap save { get { return saveImage ?? (saveImage = Blank(16, 16)); } }

        private static Bitmap searchdb_24Image;
        internal static Bitmap searchdb_24 { get { return searchdb_24Image ?? (searchdb_24Image = Blank(24, 24)); } }

        private static Bitmap serverImage;
        internal static Bitmap server { get { return serverImage ?? (serverImage = Blank(16, 16)); } }

        private static Bitmap settingImage;
        internal static Bitmap setting { get { return settingImage ?? (settingImage = Blank(16, 16)); } }

        private static Bitmap shutdown24Image;
        internal static Bitmap shutdown24 { get { return shutdown24Image ?? (shutdown24Image = Blank(24, 24)); } }

        private static Bitmap SORT_ASC3Image;
        internal static Bitmap SORT_ASC3 { get { return SORT_ASC3Image ?? (SORT_ASC3Image = Blank(16, 16)); } }

        private static Bitmap SORT_DESC3Image;
        internal static Bitmap SORT_DESC3 { get { return SORT_DESC3Image ?? (SORT_DESC3Image = Blank(16, 16)); } }

        private static Bitmap transfer_itemImage;
        internal static Bitmap transfer_item { get { return transfer_itemImage ?? (transfer_itemImage = Blank(16, 16)); } }

        private static Bitmap transfer_item_balikImage;
        internal static Bitmap transfer_item_balik { get { return transfer_item_balikImage ?? (transfer_item_balikImage = Blank(16, 16)); } }

        private static Bitmap transfer_item_kecabangImage;
        internal static Bitmap transfer_item_kecabang { get { return transfer_item_kecabangImage ?? (transfer_item_kecabangImage = Blank(16, 16)); } }

        private static Bitmap transfer_trs_cabangImage;
        internal static Bitmap transfer_trs_cabang { get { return transfer_trs_cabangImage ?? (transfer_trs_cabangImage = Blank(16, 16)); } }

        private static Bitmap transfer_trs_pusatImage;
        internal static Bitmap transfer_trs_pusat { get { return transfer_trs_pusatImage ?? (transfer_trs_pusatImage = Blank(16, 16)); } }

        private static Bitmap Tutup_16Image;
        internal static Bitmap Tutup_16 { get { return Tutup_16Image ?? (Tutup_16Image = Blank(16, 16)); } }

        private static Bitmap view_16Image;
        internal static Bitmap view_16 { get { return view_16Image ?? (view_16Image = Blank(16, 16)); } }

        private static Bitmap Blank(int width, int height)
        {
            return new Bitmap(width, height);
        }
    }
}
