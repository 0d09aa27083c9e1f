using System.Media;

[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
internal sealed class Resources2
{
    private static global::System.Resources.ResourceManager resourceMan;

    private static global::System.Globalization.CultureInfo resourceCulture;

    [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
    internal Resources2()
    {
    }
}
