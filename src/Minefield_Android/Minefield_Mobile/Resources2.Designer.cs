[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources2()
    {
    }

    /// <summary>
    /// Returns the cached ResourceManager instance used by this class.
    /// </summary>
    internal static global::System.Resources.ResourceManager ResourceManager
    {
        get
        {
            if (object.ReferenceEquals(resourceMan, null))
            {
                resourceMan = new global::System.Resources.ResourceManager("Minefield_Mobile.Resources2", typeof(Resources2).Assembly);
            }
            return resourceMan;
        }
    }

    /// <summary>
    /// Returns a new Bitmap of the PNG stored under the name.
    /// </summary>
    private static global::System.Drawing.Bitmap image(string name)
    {
        byte[] bytes = (byte[])ResourceManager.GetObject(name, resourceCulture);
        return new global::System.Drawing.Bitmap(new global::System.IO.MemoryStream(bytes));
    }

    internal static global::System.Drawing.Bitmap splashImage()
    {
        return image("splash");
    }

    internal static global::System.Drawing.Bitmap logoImage()
    {
        return image("logo");
    }

    internal static global::System.Drawing.Bitmap clockImg()
    {
        return image("clock");
    }

    internal static global::System.Drawing.Bitmap helpImage()
    {
        return image("help");
    }

    internal static global::System.Drawing.Bitmap tilesImage()
    {
        return image("tiles");
    }

    internal static global::System.Drawing.Bitmap statusImage()
    {
        return image("status");
    }
}
