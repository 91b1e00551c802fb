using System.Drawing;
using System.Globalization;
using System.Resources;

namespace Solmelix.VS.Properties
{
  /// <summary>
  /// The images of Solmelix.VS, read from Resources.resx (blank placeholders).
  /// </summary>
  public class Resources
  {
    private static ResourceManager resourceMan;
    private static CultureInfo resourceCulture;

    public static ResourceManager ResourceManager
    {
      get { return resourceMan ?? (resourceMan = new ResourceManager("Solmelix.VS.Properties.Resources", typeof(Resources).Assembly)); }
    }

    public static CultureInfo Culture
    {
      get { return resourceCulture; }
      set { resourceCulture = value; }
    }

    public static Bitmap Feuersymbol
    {
      get { return (Bitmap)ResourceManager.GetObject("Feuersymbol", resourceCulture); }
    }

    public static Bitmap ISI_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("ISI_60x60", resourceCulture); }
    }

    public static Bitmap Pagel_P_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("Pagel_P_60x60", resourceCulture); }
    }

    public static Bitmap Pagel_P_ISI_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("Pagel_P_ISI_60x60", resourceCulture); }
    }

    public static Bitmap Plus_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("Plus_60x60", resourceCulture); }
    }

    public static Bitmap Refresh32
    {
      get { return (Bitmap)ResourceManager.GetObject("Refresh32", resourceCulture); }
    }

    public static Bitmap Slim_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("Slim_60x60", resourceCulture); }
    }

    public static Bitmap VS_BZ_250_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_BZ_250_60x60", resourceCulture); }
    }

    public static Bitmap VS_Box_Schwarz_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_Box_Schwarz_60x60", resourceCulture); }
    }

    public static Bitmap VS_Box_blau_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_Box_blau_60x60", resourceCulture); }
    }

    public static Bitmap VS_Box_weiss_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_Box_weiss_60x60", resourceCulture); }
    }

    public static Bitmap VS_Pagel_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_Pagel_60x60", resourceCulture); }
    }

    public static Bitmap VS_Pagel_ISI_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_Pagel_ISI_60x60", resourceCulture); }
    }

    public static Bitmap VS_Zaldadex_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_Zaldadex_60x60", resourceCulture); }
    }

    public static Bitmap VS_Zaldadex_ISI_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("VS_Zaldadex_ISI_60x60", resourceCulture); }
    }

    public static Bitmap Wandtyp11
    {
      get { return (Bitmap)ResourceManager.GetObject("Wandtyp11", resourceCulture); }
    }

    public static Bitmap Wandtyp21
    {
      get { return (Bitmap)ResourceManager.GetObject("Wandtyp21", resourceCulture); }
    }

    public static Bitmap Wandtyp3
    {
      get { return (Bitmap)ResourceManager.GetObject("Wandtyp3", resourceCulture); }
    }

    public static Bitmap Wandtyp4
    {
      get { return (Bitmap)ResourceManager.GetObject("Wandtyp4", resourceCulture); }
    }

    public static Bitmap Zaldadex_P_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("Zaldadex_P_60x60", resourceCulture); }
    }

    public static Bitmap Zaldadex_P_ISI_60x60
    {
      get { return (Bitmap)ResourceManager.GetObject("Zaldadex_P_ISI_60x60", resourceCulture); }
    }

    public static Bitmap drop2
    {
      get { return (Bitmap)ResourceManager.GetObject("drop2", resourceCulture); }
    }
  }
}
