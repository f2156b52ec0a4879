using System.CodeDom.Compiler;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;

//通过此类，可以获取已本地化的资源，即为指定区域性强类型的资源查找等。
[DebuggerNonUserCode]
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal sealed class ImageResources
{
    private static ResourceManager resourceMan;

    private static CultureInfo resourceCulture;

    internal ImageResources()
    {
    }

    //返回此类使用的缓存的 ResourceManager 实例。
    internal static ResourceManager GetResourceManager()
    {
        if (object.ReferenceEquals(ImageResources.resourceMan, null))
        {
            ImageResources.resourceMan = new ResourceManager(StringLookup.aqz(1729907872), typeof(ImageResources).Assembly);
        }
        return ImageResources.resourceMan;
    }

    internal static CultureInfo GetResourceCulture()
    {
        return ImageResources.resourceCulture;
    }

    internal static void SetResourceCulture(CultureInfo culture)
    {
        ImageResources.resourceCulture = culture;
    }

    /// <summary>
    /// 查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static Bitmap GetFirstBitmap()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject(StringLookup.aqz(1730068496), ImageResources.resourceCulture);
    }

    /// <summary>
    /// 查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static Bitmap GetSecondBitmap()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject(StringLookup.aqz(1729907907), ImageResources.resourceCulture);
    }

    /// <summary>
    /// 查找 System.Drawing.Bitmap 类型的本地化资源。
    /// </summary>
    internal static Bitmap GetThirdBitmap()
    {
        return (Bitmap)ImageResources.GetResourceManager().GetObject(StringLookup.aqz(1729907926), ImageResources.resourceCulture);
    }
}
