using System;
using Solmelix.Base;
using Solmelix.STA;
using Xunit;

namespace Tests.STA
{
  public class CalculationTests
  {
    private static readonly DesignValues Table = new DesignValues();

    private static SubProject NewSubProject() => new SubProject(null, ProjectType.STA);

    /// <summary>
    /// The default input (pi-slab, span 10 m, web 50/40/35 cm, topping 10 cm, C25/30, XC1, direct
    /// support, loads 1.5 / 5.0 / 1.0), checked by hand:
    /// tributary width 250/2 = 125 cm, loaded length 1000 - 40 = 960 cm;
    /// precast 25·(50·0.5·75 + 125·6)/10000 = 6.5625 kN/m, topping 25·125·(10 - 1.5)/10000 = 2.65625,
    /// finishes 125·1.5/100 = 1.875, imposed 125·5/100 = 6.25;
    /// support forces 1.35·0.5·6.5625·9.6 = 42.525, 1.35·0.5·2.65625·9.6 = 17.2125, 1.5·1 = 1.5,
    /// 1.35·0.5·1.875·9.6 = 12.15, 1.5·0.5·6.25·9.6 = 45;
    /// assembly 42.525 + 17.2125 + 1.5 = 61.2375, final 42.525 + 17.2125 + 12.15 + 45 = 116.8875.
    /// </summary>
    [Fact]
    public void DefaultInputMatchesTheHandCalculation()
    {
      var c = new Calculation(new DesignData(NewSubProject()), Table);

      Assert.Equal(6.5625, c.EinwirkungFertigteil, 6);
      Assert.Equal(2.65625, c.EinwirkungAufbeton, 6);
      Assert.Equal(42.525, c.AuflagerlastFertigteil, 6);
      Assert.Equal(17.2125, c.AuflagerlastAufbeton, 6);
      Assert.Equal(61.2375, c.AuflagerlastMontagezustand, 6);
      Assert.Equal(116.8875, c.AuflagerlastEndzustand, 6);

      // Module 2 (web 40/35), web 50, slab 10 + 6 = 16, assembly 65: the least end-state
      // resistance above 116.9 is 147 (2 Ø16), the next lesser 112 (2 Ø12).
      Assert.Equal(2, c.Modul);
      Assert.Equal(65, c.DesignValue.VRdMontage);
      Assert.Equal(147, c.DesignValue.VRdEndzustand);
      Assert.Equal(16, c.DesignValue.BewehrungDurchmesser);

      // As,erf = 2.06 + (116.8875 - 112)/(147 - 112)·(2.70 - 2.06) = 2.14937
      Assert.Equal(2.14937, c.AsErfBewehrung, 4);
      // 2 Ø16 = 4.0212 cm²; lb = 1.6/4·500/1.15/2.7 = 64.412 cm;
      // direct support: max(7/15·64.412·2.14937/4.0212, 6·1.6, 16) = 16.067 cm
      Assert.Equal(4.0212, c.AsVorhBewehrung, 4);
      Assert.Equal(64.412, c.GrundmassVerankerungBewehrung, 3);
      Assert.Equal(16.067, c.ErfVerankerungslaengeBewehrung, 3);
      // beam 40: 40/2 - 1.5
      Assert.Equal(18.5, c.VorhVerankerungslaengeBewehrung, 6);

      // Loop bars: 116.8875·0.6/43.478 - π/2·1.0² = 0.042251 cm², fitted by 2 Ø8 at once
      Assert.Equal(0.042251, c.AsErfSteckbuegel(), 5);
      Assert.Equal(2, c.AnzahlSteckbuegel);
      Assert.Equal(8, c.DurchmesserSteckbuegel);
      // lap max(20, 1.5·8, 0.42·25.575, ...) = 20; leg max(75, 35 + 20) = 75
      Assert.Equal(20, c.UebergreifungslaengeSteckbuegel, 6);
      Assert.Equal(75, c.SchenkellaengeSteckbuegel);
      // stirrup lap in the topping: 1.0/4·500/1.15/2.7·0.59·1.4 = 33.253 cm
      Assert.Equal(33.253, c.UebergreifungslaengeBuegelAufbeton, 3);

      // XC1 reduced: max(12, 10) + 5 = 17 → 20 mm; topping XC1: max(12, 10) + 10 = 22 → 25 mm
      Assert.Equal(20, c.BetondeckungFertigteil);
      Assert.Equal(25, c.BetondeckungAufbetonNotwendig);
      // embedment max(0.55·50·10, 210) + 15 = 290, chosen 300
      Assert.Equal(290, c.EinbindetiefeNotwendig, 6);
      Assert.Equal(300, c.EinbindetiefeGewaehlt, 6);
      Assert.True(c.AusnutzungEndzustand < 1);
    }

    [Fact]
    public void TroughSlabWithIndirectSupportTakesThePlateGapAsWebWidth()
    {
      var sub = NewSubProject();
      var data = new PersistDesignData(sub)
      {
        Systemtyp = Types.Systemtyp.Trogplatte, Spannweite = 800, Systemhoehe = 45,
        BetonklasseAufbeton = Types.Betonklasse.C3037, Bewehrungskorrosion = Types.Bewehrungskorrosion.XC3,
        Lagerung = Types.Lagerung.Indirekt
      };
      var c = new Calculation(new DesignData(sub), Table);

      // fictitious widths: top = plate gap 35, bottom = min(40 - 5 - 2.5, 35) = 32.5
      Assert.Equal(35, c.StegbreiteObenFiktiv, 6);
      Assert.Equal(32.5, c.StegbreiteUntenFiktiv, 6);
      // loaded length 760: 1.35·0.5·(6.09375 + 2.65625)·7.6 + 1.5 = 46.3875
      Assert.Equal(46.3875, c.AuflagerlastMontagezustand, 6);
      // final 44.8875 + 1.35·0.5·1.875·7.6 + 1.5·0.5·6.25·7.6 = 90.13125
      Assert.Equal(90.13125, c.AuflagerlastEndzustand, 6);
      // web 45 → table height 40; C30/37 row 110 (2 Ø12) carries 90.1
      Assert.Equal(40, c.DesignValue.Steghoehe);
      Assert.Equal(110, c.DesignValue.VRdEndzustand, 6);
      // indirect: max(0.7·43.478·2.02/2.2619, 10·1.2, 14) = 27.18
      Assert.Equal(27.18, c.ErfVerankerungslaengeBewehrung, 2);
      // XC3: precast max(12, 15) + 10 = 25; topping with C30/37 max(12, 15) + 15 = 30
      Assert.Equal(25, c.BetondeckungFertigteil);
      Assert.Equal(30, c.BetondeckungAufbetonNotwendig);
      Assert.Equal(275, c.EinbindetiefeGewaehlt, 6);
      Assert.Equal("C35/45", Types.Betonklasse.C3545.AsString());
    }

    [Fact]
    public void DesignProposalGivesTheOptimalAndTheNextLesserValue()
    {
      GetProposal(Types.Betonklasse.C2530, 116.9, out var optimal, out var lesser);
      Assert.Equal(147, optimal.VRdEndzustand);
      Assert.Equal(112, lesser.VRdEndzustand);
      Assert.Equal(optimal.Steghoehe, lesser.Steghoehe);

      // C20/25 gives 0.9 of it: 132.3 is the least above 116.9, 100.8 the next lesser
      GetProposal(Types.Betonklasse.C2025, 116.9, out optimal, out lesser);
      Assert.Equal(132.3, optimal.VRdEndzustand, 6);
      Assert.Equal(100.8, lesser.VRdEndzustand, 6);

      // the least row has nothing lesser
      GetProposal(Types.Betonklasse.C2530, 100, out optimal, out lesser);
      Assert.Equal(112, optimal.VRdEndzustand);
      Assert.Null(lesser);

      // a web below 30 cm lies outside the table
      Assert.Null(Table.FindOptimalDesignValue(Types.Betonklasse.C2530, 25, 16, 40, 35, 61, 117));
    }

    private static void GetProposal(Types.Betonklasse klasse, double last, out DesignValue optimal, out DesignValue lesser)
    {
      var values = new DesignValues();
      optimal = values.FindOptimalDesignValue(klasse, 50, 16, 40, 35, 61.2, last);
      lesser = values.FindLesserDesignValue(optimal);
    }

    /// <summary>
    /// The input kept in a project file is read back with its system type and classes.
    /// </summary>
    [Fact]
    public void InputSurvivesTheProjectFile()
    {
      var project = new Project();
      var sub = new SubProject(project, ProjectType.STA);
      new PersistDesignData(sub) { Systemtyp = Types.Systemtyp.Trogplatte, BetonklasseAufbeton = Types.Betonklasse.C3037, Spannweite = 800 };
      var file = System.IO.Path.GetTempFileName();
      try
      {
        Solmelix.Project.Xml.ProjectFile.Save(project, file);
        var loaded = new Project();
        Solmelix.Project.Xml.ProjectFile.Load(loaded, file);
        var data = new DesignData(System.Linq.Enumerable.Single(loaded));
        Assert.Equal(Types.Systemtyp.Trogplatte, data.Systemtyp);
        Assert.Equal(Types.Betonklasse.C3037, data.BetonklasseAufbeton);
        Assert.Equal(800, data.Spannweite);
      }
      finally
      {
        System.IO.File.Delete(file);
      }
    }

    [Fact]
    public void ScopeChecksReportInputOutsideTheTable()
    {
      var sub = NewSubProject();
      Assert.False(new ScopeChecks(new DesignData(sub), Table, null).HasErrors());

      new PersistDesignData(sub) { StegbreiteUnten = 15, Systemhoehe = 25 };
      var checks = new ScopeChecks(new DesignData(sub), Table, null);
      Assert.True(checks.HasErrors());
      Assert.True(checks.Errors.FoundError(ErrorType.StegbreiteUntenZuKlein));
      Assert.True(checks.Errors.FoundError(ErrorType.Steghoehe));

      new PersistDesignData(sub) { StegbreiteUnten = 35, Systemhoehe = 50, Verkehrslast = 60 };
      checks = new ScopeChecks(new DesignData(sub), Table, null);
      Assert.True(checks.Errors.FoundError(ErrorType.KeinErgebnis));
    }
  }
}
