using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Solmelix.Base.Properties
{
  /// <summary>
  /// The images of Solmelix.Base, read from Resources.resx.
  /// </summary>
  public class Resources
  {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    public static ResourceManager ResourceManager
    {
      get { return resourceMan ?? (resourceMan = new ResourceManager("Solmelix.Base.Properties.Resources", typeof(Resources).Assembly)); }
    }

    public static CultureInfo Culture
    {
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    public static Bitmap InputForm
    {
      get { return (Bitmap)ResourceManager.GetObject("InputForm", resourceCulture); }
    }

    public static Bitmap PrintLogoTransp
    {
      get { return (Bitmap)ResourceManager.GetObject("PrintLogoTransp", resourceCulture); }
    }

    public static Bitmap PrintLogoLila
    {
      get { return (Bitmap)ResourceManager.GetObject("PrintLogoLila", resourceCulture); }
    }

    public static Bitmap StatusOk
    {
      get { return (Bitmap)ResourceManager.GetObject("StatusOk", resourceCulture); }
    }

    public static Bitmap StatusNotOk
    {
      get { return (Bitmap)ResourceManager.GetObject("StatusNotOk", resourceCulture); }
    }

    public static Bitmap StatusWarning
    {
      get { return (Bitmap)ResourceManager.GetObject("StatusWarning", resourceCulture); }
    }
  }
}
