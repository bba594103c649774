namespace Taltezo.Properties
{
    using System.Drawing;

    /// <summary>
    /// The power icons of the PoE ports, embedded from ON.png and OFF.png beside this file.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap ON { get { return Load("ON.png"); } }

        internal static Bitmap OFF { get { return Load("OFF.png"); } }

        static Bitmap Load(string name)
        {
            return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("Taltezo.Properties." + name));
        }
    }
}
