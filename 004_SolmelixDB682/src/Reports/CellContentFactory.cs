/*
 * Builds the formula caption of a report row (symbol, indices, unit) into one Document. Each call
 * appends one run and returns the builder, so a caption is one call chain; Subscript and
 * Superscript format the run appended next. The builder hands its Document on as it is, so a
 * report that clears the Document after reading it reuses the builder for the next row.
 * Fragments whose names are obfuscated append a placeholder "#" + name (see stubs/HiddenStrings).
 */
using System.Runtime.CompilerServices;
using Solmelix.Base.RichEdit;
using ParagraphAlignment = DevExpress.XtraRichEdit.API.Native.ParagraphAlignment;

namespace CellContentFactory
{
    public class CellContentBuilder
    {
        private readonly Document document = new Document();
        private bool nextSubscript;
        private bool nextSuperscript;

        public ParagraphAlignment Alignment { get { return document.Alignment; } set { document.Alignment = value; } }

        public Document Build() { return document; }

        public static implicit operator Document(CellContentBuilder builder) { return builder.document; }

        private CellContentBuilder Append(string text, bool subscript = false)
        {
            var run = document.AppendText(text);
            if (subscript || nextSubscript) run.SetSubscript();
            else if (nextSuperscript) run.SetSuperscript();
            nextSubscript = nextSuperscript = false;
            return this;
        }

        private CellContentBuilder Token([CallerMemberName] string name = "") { return Append("#" + name); }

        public CellContentBuilder Subscript() { nextSubscript = true; return this; }
        public CellContentBuilder Superscript() { nextSuperscript = true; return this; }

        // Symbols, units and indices
        public CellContentBuilder Tension() { return Append("N"); }
        public CellContentBuilder Shear() { return Append("V"); }
        public CellContentBuilder Area() { return Append("A"); }
        public CellContentBuilder Psi() { return Append("Ψ"); }
        public CellContentBuilder Gamma() { return Append("ɣ"); }
        public CellContentBuilder FactorK() { return Append("k"); }
        public CellContentBuilder UnitSeparator() { return Append(" ["); }
        public CellContentBuilder KiloNewton() { return Append("kN]"); }
        public CellContentBuilder ZeroIndex() { return Append("0", true); }
        public CellContentBuilder GroupIndex() { return Append("g", true); }
        public CellContentBuilder DesignIndex() { return Append("Sd", true); }
        public CellContentBuilder ConeResistanceIndex() { return Append("Rk,c", true); }
        public CellContentBuilder ConeAreaIndex() { return Append("c,N", true); }
        public CellContentBuilder EdgeAreaIndex() { return Append("c,V", true); }
        public CellContentBuilder ShellSpallingIndexN() { return Append("re,N", true); }
        public CellContentBuilder EdgeDistanceIndexN() { return Append("s,N", true); }
        public CellContentBuilder Eccentricity1IndexN() { return Append("ec1,N", true); }
        public CellContentBuilder Eccentricity2IndexN() { return Append("ec2,N", true); }
        public CellContentBuilder UncrackedIndexN() { return Append("ucr,N", true); }
        public CellContentBuilder ConcreteSafetyIndex() { return Append("Mc", true); }
        public CellContentBuilder SplittingSafetyIndex() { return Append("Msp", true); }
        public CellContentBuilder SplittingResistanceIndex() { return Append("Rk,sp", true); }
        public CellContentBuilder PryoutSafetyIndex() { return Append("Mcp", true); }
        public CellContentBuilder PryoutResistanceIndex() { return Append("Rk,cp", true); }
        public CellContentBuilder MemberThicknessIndex() { return Append("h,sp", true); }
        public CellContentBuilder MemberThicknessIndexV() { return Append("h,V", true); }
        public CellContentBuilder EdgeDistanceIndexV() { return Append("s,V", true); }
        public CellContentBuilder EccentricityIndexV() { return Append("ec,V", true); }
        public CellContentBuilder LoadAngleIndexV() { return Append("α,V", true); }
        public CellContentBuilder UncrackedIndexV() { return Append("ucr,V", true); }
        public CellContentBuilder AppendLthSymbol() { return Append("L"); }
        public CellContentBuilder AppendLthSubscript() { return Append("th", true); }
        public CellContentBuilder AppendDsSymbol() { return Append("d"); }
        public CellContentBuilder AppendDsSubscript() { return Append("s", true); }
        public CellContentBuilder AppendUnit() { return Append(" [mm]"); }

        // Fragments whose text the code does not show
        public CellContentBuilder AppendText() { return Token(); }
        public CellContentBuilder AppendSymbol() { return Token(); }
        public CellContentBuilder RrARTbD9p() { return Token(); }
        public CellContentBuilder bc() { return Token(); }
        public CellContentBuilder bd() { return Token(); }
        public CellContentBuilder bf() { return Token(); }
        public CellContentBuilder bg() { return Token(); }
        public CellContentBuilder bh() { return Token(); }
        public CellContentBuilder bi() { return Token(); }
        public CellContentBuilder bj() { return Token(); }
        public CellContentBuilder bk() { return Token(); }
        public CellContentBuilder bl() { return Token(); }
        public CellContentBuilder bm() { return Token(); }
        public CellContentBuilder bn() { return Token(); }
        public CellContentBuilder bo() { return Token(); }
        public CellContentBuilder N7aiKdRIx() { return Token(); }
        public CellContentBuilder bIgaOI476() { return Token(); }
        public CellContentBuilder xCXMAxNtF() { return Token(); }
        public CellContentBuilder sO50PHECL() { return Token(); }
        public CellContentBuilder qcomoEC1n() { return Token(); }
        public CellContentBuilder OXlkjZCE7() { return Token(); }
        public CellContentBuilder CmW9x9btE() { return Token(); }
        public CellContentBuilder w6yjIS3yV() { return Token(); }
        public CellContentBuilder p1fWh7sb8() { return Token(); }
        public CellContentBuilder DQ32gSOjX() { return Token(); }
        public CellContentBuilder IJ58tSHT2() { return Token(); }
        public CellContentBuilder kRq7Dhc3r() { return Token(); }
        public CellContentBuilder NKZN7wyJS() { return Token(); }
        public CellContentBuilder rrc5ksTaI() { return Token(); }
        public CellContentBuilder NKiqkHA36() { return Token(); }
        public CellContentBuilder DlJh96a2B() { return Token(); }
        public CellContentBuilder x2qoWxggY() { return Token(); }
        public CellContentBuilder sSXSY1yIW() { return Token(); }
        public CellContentBuilder mv5chCDE4() { return Token(); }
        public CellContentBuilder lvA4wj0Mv() { return Token(); }
        public CellContentBuilder cOpu4ElO4() { return Token(); }
        public CellContentBuilder Dc3Ds7pfe() { return Token(); }
        public CellContentBuilder xaZP5Mp5P() { return Token(); }
        public CellContentBuilder xPYGwGbXW() { return Token(); }
        public CellContentBuilder ul6r4QTwy() { return Token(); }
        public CellContentBuilder sfs1i8M2X() { return Token(); }
        public CellContentBuilder sIt6kgElR() { return Token(); }
        public CellContentBuilder qVvJkwMRR() { return Token(); }
        public CellContentBuilder pRkE8xb1P() { return Token(); }
        public CellContentBuilder nlq3U3qyh() { return Token(); }
        public CellContentBuilder h6PVyVrnp() { return Token(); }
        public CellContentBuilder fmFFZ8sXB() { return Token(); }
        public CellContentBuilder YXBX1ld2N() { return Token(); }
        public CellContentBuilder RcTKNcq7d() { return Token(); }
        public CellContentBuilder QrjpcDrd6() { return Token(); }
        public CellContentBuilder PeilopZOX() { return Token(); }
        public CellContentBuilder KrEndPhZ1() { return Token(); }
        public CellContentBuilder HssOcWDpN() { return Token(); }
        public CellContentBuilder FfPdkYhEJ() { return Token(); }
    }
}
