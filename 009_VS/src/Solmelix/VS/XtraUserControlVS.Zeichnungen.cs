using System;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solmelix.Base;

namespace Solmelix.VS
{
  public partial class XtraUserControlVS : XtraUserControl
  {
    /// <summary>
    /// Places each view's origin at its picture box centre, shifted by that view's pan delta, using
    /// integer division: a width of 401 with DeltaX03D = 20 gives X03D = 200 - 20 = 180.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetOffsets()
    {
      this.VSProjekt.X03D = unchecked(this.pictureBox3D.Width / 2 - this.VSProjekt.DeltaX03D);
      this.VSProjekt.X0Ansicht = unchecked(this.pictureBoxAnsicht.Width / 2 - this.VSProjekt.DeltaX0Ansicht);
      this.VSProjekt.X0Schnitt = unchecked(this.pictureBoxSchnitt.Width / 2 - this.VSProjekt.DeltaX0Schnitt);
      this.VSProjekt.Y03D = unchecked(this.pictureBox3D.Height / 2 - this.VSProjekt.DeltaY03D);
      this.VSProjekt.Z0Ansicht = unchecked(this.pictureBoxAnsicht.Height / 2 - this.VSProjekt.DeltaZ0Ansicht);
      this.VSProjekt.Y0Schnitt = unchecked(this.pictureBoxSchnitt.Height / 2 - this.VSProjekt.DeltaY0Schnitt);
      // When Schnitt_XY is 2, Y0Schnitt is recomputed in double arithmetic and truncated to int,
      // overriding the value set above. It reads M0Schnitt, so it uses whatever SetScale last
      // stored there.
      if (this.SubProject.GetInt32("Schnitt_XY", 0) == 2)
      {
        // Example: height 400, Erstellungen_Stop_Plus 0.5, M0Schnitt 100, DeltaY0Schnitt 0 gives
        // 200 - 25 - 0 = 175.
        this.VSProjekt.Y0Schnitt = unchecked((int)(0.5 * (double)this.pictureBoxSchnitt.Height - 0.5 * this.SubProject.GetDouble("Erstellungen_Stop_Plus", 0.5) * this.VSProjekt.M0Schnitt - (double)this.VSProjekt.DeltaY0Schnitt));
      }
    }

    /// <summary>
    /// Renders all three views in one pass, or does nothing if any picture box has zero width or
    /// height, because a Bitmap cannot be created with a zero dimension. The new bitmaps match each
    /// box's current size, so the drawing follows resizes.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Zeichnen()
    {
      if (this.pictureBox3D.Width != 0 && this.pictureBox3D.Height != 0 && this.pictureBoxAnsicht.Width != 0 && this.pictureBoxAnsicht.Height != 0 && this.pictureBoxSchnitt.Width != 0 && this.pictureBoxSchnitt.Height != 0)
      {
        Bitmap bitmap = new Bitmap(unchecked(this.pictureBoxAnsicht.Width), unchecked(this.pictureBoxAnsicht.Height));
        Bitmap bitmap2 = new Bitmap(unchecked(this.pictureBoxSchnitt.Width), unchecked(this.pictureBoxSchnitt.Height));
        Bitmap bitmap3 = new Bitmap(unchecked(this.pictureBox3D.Width), unchecked(this.pictureBox3D.Height));
        Graphics graphics = Graphics.FromImage(bitmap);
        Graphics graphics2 = Graphics.FromImage(bitmap2);
        Graphics graphics3 = Graphics.FromImage(bitmap3);
        // NeuZeichnen takes the Graphics objects in the order 3D, Ansicht, Schnitt. Swapping
        // arguments would draw each view into another view's bitmap.
        new Zeichnen	{
          UserControlVS = this,
          Translation = this.Translation,
          SubProject = this.SubProject
        }.NeuZeichnen(this.VSProjekt, graphics3, graphics, graphics2, false);
        // The old image is captured before the new bitmap is assigned and disposed only
        // afterwards, so the picture box never holds a disposed image while it might paint. The
        // same pattern repeats for Ansicht and Schnitt.
        Image image = null;
        if (this.pictureBox3D.Image != null)
        {
          image = this.pictureBox3D.Image;
        }
        this.pictureBox3D.Image = bitmap3;
        if (image != null)
        {
          image.Dispose();
        }
        image = null;
        if (this.pictureBoxAnsicht.Image != null)
        {
          image = this.pictureBoxAnsicht.Image;
        }
        this.pictureBoxAnsicht.Image = bitmap;
        if (image != null)
        {
          image.Dispose();
        }
        image = null;
        if (this.pictureBoxSchnitt.Image != null)
        {
          image = this.pictureBoxSchnitt.Image;
        }
        this.pictureBoxSchnitt.Image = bitmap2;
        if (image != null)
        {
          image.Dispose();
        }
        // Only the Graphics objects are disposed here; the bitmaps stay alive as the boxes' images
        // until the next redraw replaces and disposes them.
        graphics.Dispose();
        graphics2.Dispose();
        graphics3.Dispose();
      }
    }

    /// <summary>
    /// Chooses one of four scaling formulas from Panzertuer_Skalierung; any other value throws
    /// ArgumentOutOfRangeException. Each M0* value uses a fixed reference size of 920, while each
    /// M* value uses the actual box size divided by a stored enlargement factor and a constant.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public void SetScale()
    {
      int @int = this.SubProject.GetInt32("Panzertuer_Skalierung", 0);
      switch (@int)
      {
      case 0:
        // Example with the defaults: M0Schnitt = 920 / 0.14 / 4 ≈ 1642.9. A Schnitt box 460 high
        // then gives MSchnitt ≈ 821.4.
        this.VSProjekt.M0Schnitt = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 0.14) / 4.0);
        this.VSProjekt.M0Ansicht = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 3.5) / 1.3);
        this.VSProjekt.M0System = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 3.5) / 1.2);
        this.VSProjekt.MSchnitt = unchecked((double)this.pictureBoxSchnitt.Height / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 0.14) / 4.0);
        this.VSProjekt.MAnsicht = unchecked((double)this.pictureBoxAnsicht.Height / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 3.5) / 1.3);
        this.VSProjekt.MSystem = unchecked((double)this.pictureBox3D.Height / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 3.5) / 1.2);
        break;
      // Here Schnitt simply copies the Ansicht scale. Each factor is the smaller of two
      // candidates, so the drawing fits both limits: an Ansicht box of 600×400 with defaults 15
      // and 8 gives 600/15/1.2 ≈ 33.3 and 400/8/1.5 ≈ 33.3.
      case 1:
        this.VSProjekt.M0Ansicht = unchecked(Math.Min(920.0 / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 15.0) / 1.2, 920.0 / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 8.0) / 1.2));
        this.VSProjekt.M0Schnitt = this.VSProjekt.M0Ansicht;
        this.VSProjekt.M0System = unchecked(Math.Min(920.0 / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 15.0) / 1.2, 920.0 / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 8.0) / 1.2));
        this.VSProjekt.MAnsicht = unchecked(Math.Min((double)this.pictureBoxAnsicht.Width / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 15.0) / 1.2, (double)this.pictureBoxAnsicht.Height / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 8.0) / 1.5));
        this.VSProjekt.MSchnitt = this.VSProjekt.MAnsicht;
        this.VSProjekt.MSystem = unchecked(Math.Min((double)this.pictureBox3D.Width / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 15.0) / 1.2, (double)this.pictureBox3D.Height / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 8.0) / 1.2));
        break;
      // Schnitt is scaled from width only, while Ansicht and System take the smaller of a
      // width-based and a height-based value.
      case 2:
        this.VSProjekt.M0Schnitt = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 6.0) / 1.3);
        this.VSProjekt.M0Ansicht = unchecked(Math.Min(920.0 / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 10.0) / 1.3, 920.0 / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 6.0) / 1.2));
        this.VSProjekt.M0System = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 10.0) / 1.3);
        this.VSProjekt.MSchnitt = unchecked((double)this.pictureBoxSchnitt.Width / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 6.0) / 2.5);
        this.VSProjekt.MAnsicht = unchecked(Math.Min((double)this.pictureBoxAnsicht.Width / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 6.0) / 1.2, (double)this.pictureBoxAnsicht.Height / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 10.0) / 1.3));
        this.VSProjekt.MSystem = unchecked(Math.Min((double)this.pictureBox3D.Width / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 6.0) / 1.2, (double)this.pictureBox3D.Height / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 10.0) / 1.3));
        break;
      // MSchnitt takes the smaller of the height-based and width-based values; GetDouble returns a
      // double, so the int sizes are not divided as integers.
      case 3:
        this.VSProjekt.M0Schnitt = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 0.2) / 3.0);
        this.VSProjekt.M0Ansicht = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 2.5) / 1.2);
        this.VSProjekt.M0System = unchecked(920.0 / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 2.5) / 1.2);
        this.VSProjekt.MSchnitt = unchecked(Math.Min(this.pictureBoxSchnitt.Height / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 0.2) / 3.0, this.pictureBoxSchnitt.Width / this.SubProject.GetDouble("Panzertuer_Schnitt_vergroessern", 0.3) / 3.0));
        this.VSProjekt.MAnsicht = unchecked((double)this.pictureBoxAnsicht.Height / this.SubProject.GetDouble("Panzertuer_Ansicht_vergroessern", 2.5) / 1.2);
        this.VSProjekt.MSystem = unchecked((double)this.pictureBox3D.Height / this.SubProject.GetDouble("Panzertuer_3D_vergroessern", 2.5) / 1.2);
        break;
      default:
        throw new ArgumentOutOfRangeException();
      }
      // The user's zoom multipliers are applied after the base scale, so a zoom survives a resize;
      // a multiplier of 1.0 leaves the base scale unchanged.
      this.VSProjekt.MAnsicht = this.VSProjekt.MAnsicht * this.VSProjekt.DeltaMAnsicht;
      this.VSProjekt.MSchnitt = this.VSProjekt.MSchnitt * this.VSProjekt.DeltaMSchnitt;
      this.VSProjekt.MSystem = this.VSProjekt.MSystem * this.VSProjekt.DeltaMSystem;
    }

    /// <summary>
    /// Multiplies DeltaMSystem by 1.5, and SetScale multiplies MSystem by that value: after two
    /// clicks from 1.0 the factor is 2.25.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MinusZoom_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMSystem = unchecked(this.VSProjekt.DeltaMSystem * 1.5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Divides DeltaMSystem by 1.5, exactly undoing one click of MinusZoom_Click.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlusZoom_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMSystem = unchecked(this.VSProjekt.DeltaMSystem / 1.5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Restores the 3D view to its base scale and its centred origin.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LupeZoomButton_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMSystem = 1.0;
      this.VSProjekt.DeltaX03D = 0;
      this.VSProjekt.DeltaY03D = 0;
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Panel3D_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Pans by a fifth of the box width. With width 500, DeltaX03D drops by 100, and since
    /// SetOffsets subtracts the delta, X03D rises by 100.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button3DLeft_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaX03D = unchecked(this.VSProjekt.DeltaX03D - this.pictureBox3D.Width / 5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button3DRight_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaX03D = unchecked(this.VSProjekt.DeltaX03D + this.pictureBox3D.Width / 5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Lowering DeltaY03D raises Y03D in SetOffsets by a fifth of the box height.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button3DUp_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaY03D = unchecked(this.VSProjekt.DeltaY03D - this.pictureBox3D.Height / 5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button3DDown_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaY03D = unchecked(this.VSProjekt.DeltaY03D + this.pictureBox3D.Height / 5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Same 1.5 step as MinusZoom_Click, applied to the Schnitt multiplier.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MinusZoomSchnitt_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMSchnitt = unchecked(this.VSProjekt.DeltaMSchnitt * 1.5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlusZoomSchnitt_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMSchnitt = unchecked(this.VSProjekt.DeltaMSchnitt / 1.5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Resets zoom and both pan deltas of the Schnitt view.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LupeZoomButtonSchnitt_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMSchnitt = 1.0;
      this.VSProjekt.DeltaX0Schnitt = 0;
      this.VSProjekt.DeltaY0Schnitt = 0;
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PanelSchnitt_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Schnitt pan steps are a fifth of that box's own size, so the 3D and Schnitt steps differ
    /// when the boxes differ in size.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonSchnittLeft_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaX0Schnitt = unchecked(this.VSProjekt.DeltaX0Schnitt - this.pictureBoxSchnitt.Width / 5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonSchnittRight_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaX0Schnitt = unchecked(this.VSProjekt.DeltaX0Schnitt + this.pictureBoxSchnitt.Width / 5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonSchnittUp_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaY0Schnitt = unchecked(this.VSProjekt.DeltaY0Schnitt - this.pictureBoxSchnitt.Height / 5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonSchnittDown_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaY0Schnitt = unchecked(this.VSProjekt.DeltaY0Schnitt + this.pictureBoxSchnitt.Height / 5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Same 1.5 step as MinusZoom_Click, applied to the Ansicht multiplier.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void MinusZoomAnsicht_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMAnsicht = unchecked(this.VSProjekt.DeltaMAnsicht * 1.5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PlusZoomAnsicht_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMAnsicht = unchecked(this.VSProjekt.DeltaMAnsicht / 1.5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Ansicht's vertical pan is held in DeltaZ0Ansicht, so the reset clears that value rather than
    /// a Y delta.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void LupeZoomButtonAnsicht_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaMAnsicht = 1.0;
      this.VSProjekt.DeltaX0Ansicht = 0;
      this.VSProjekt.DeltaZ0Ansicht = 0;
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void PanelAnsicht_Click(object sender, EventArgs e)
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonAnsichtLeft_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaX0Ansicht = unchecked(this.VSProjekt.DeltaX0Ansicht - this.pictureBoxAnsicht.Width / 5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonAnsichtRight_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaX0Ansicht = unchecked(this.VSProjekt.DeltaX0Ansicht + this.pictureBoxAnsicht.Width / 5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Vertical pan for Ansicht changes DeltaZ0Ansicht, which SetOffsets subtracts from half the
    /// height to get Z0Ansicht.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonAnsichtUp_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaZ0Ansicht = unchecked(this.VSProjekt.DeltaZ0Ansicht - this.pictureBoxAnsicht.Height / 5);
      this.ZeichnungenAktualisieren();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    private void ButtonAnsichtDown_Click(object sender, EventArgs e)
    {
      this.VSProjekt.DeltaZ0Ansicht = unchecked(this.VSProjekt.DeltaZ0Ansicht + this.pictureBoxAnsicht.Height / 5);
      this.ZeichnungenAktualisieren();
    }

    /// <summary>
    /// Records the current time under Panzertuer_letzteAnpassung only when the 3D box is visible,
    /// or both the Ansicht and Schnitt boxes are visible, and VSProjekt exists. It does not redraw
    /// anything.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SetSizes(object sender, EventArgs e)
    {
      if (this.pictureBox3D.Visible || (this.pictureBoxAnsicht.Visible && this.pictureBoxSchnitt.Visible))
      {
        if (this.VSProjekt != null)
        {
          this.SubProject.SetValue("Panzertuer_letzteAnpassung", DateTime.Now);
        }
      }
    }

    /// <summary>
    /// Turns on the Lasten and Masskette flags before delegating to the refresh handler, so that
    /// redraw sees both flags set.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void Button9_Click(object sender, EventArgs e)
    {
      this.VSProjekt.Lasten = true;
      this.VSProjekt.Masskette = true;
      this.ZeichnungenAktualisieren_Click(sender, e);
    }

    /// <summary>
    /// Moves bindingSource to its first record, asks for a .dxf path and exports VSProjekt there.
    /// The dialog result is not checked: an empty FileName is what skips the export.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private void SpeichernDXFToolStripMenuItem_Click(object sender, EventArgs e)
    {
      this.bindingSource.Position = 0;
      using (SaveFileDialog saveFileDialog = new SaveFileDialog())
      {
        saveFileDialog.Filter = "DXF (*.dxf)|*.dxf";
        saveFileDialog.DefaultExt = "dxf";
        saveFileDialog.Title = this.Translation.GetText(19191L);
        saveFileDialog.ShowDialog();
        if (saveFileDialog.FileName != "")
        {
          string fileName = saveFileDialog.FileName;
          DxfExport dxfExport = new DxfExport();
          dxfExport.UserControlVS = this;
          dxfExport.SubProject = this.SubProject;
          dxfExport.SaveToFile(fileName, this.VSProjekt);
        }
      }
    }

    /// <summary>
    /// Disposes the designer components only during explicit disposal, then lets the base control
    /// release its own resources.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    protected override void Dispose(bool disposing)
    {
      if (disposing && this.components != null)
      {
        this.components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
