using System;
using System.Collections;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Resources;
using System.Windows.Forms;
using Xunit;

public class FormResourcesTests
{
    private static readonly Assembly App = typeof(Compressor).Assembly;

    [Fact]
    public void EveryFormResourceHoldsItsPlaceholders()
    {
        string[] names = App.GetManifestResourceNames().Where(n => n.EndsWith(".resources")).ToArray();
        Assert.NotEmpty(names);
        foreach (string name in names)
        {
            ResourceManager manager = new ResourceManager(name.Substring(0, name.Length - ".resources".Length), App);
            ResourceSet set = manager.GetResourceSet(CultureInfo.InvariantCulture, true, false);
            Assert.NotNull(set);
            foreach (DictionaryEntry entry in set)
            {
                object value = entry.Value;
                Assert.True(value is Image || value is Icon || value.GetType().Name == "ImageCollectionStreamer",
                    name + ": " + entry.Key + " is " + (value == null ? "null" : value.GetType().Name));
            }
        }
    }

    /// <summary>Each form that reads designer resources and is built can be made without a resource error.</summary>
    [Fact]
    public void FormsThatReadResourcesCanBeMade()
    {
        using (new ModalCloser())
        {
            foreach (string name in App.GetManifestResourceNames().Where(n => n.EndsWith(".resources")))
            {
                Type type = App.GetType(name.Substring(0, name.Length - ".resources".Length));
                ConstructorInfo constructor = type == null ? null : type.GetConstructor(Type.EmptyTypes);
                if (constructor == null || !typeof(Form).IsAssignableFrom(type))
                    continue;
                try
                {
                    ((Form)constructor.Invoke(null)).Dispose();
                }
                catch (TargetInvocationException e)
                {
                    for (Exception inner = e.InnerException; inner != null; inner = inner.InnerException)
                        Assert.False(inner is MissingManifestResourceException, type.Name + ": " + inner.Message);
                }
            }
        }
    }
}
