/*
 * Builds a DXF drawing as text and writes it to a file. SaveToFile takes sizes and offsets from
 * the sub-project settings for one of four view types and fills placeholders in an embedded
 * template. It then calls the drawing routines, copies the buffered group-code lines from dxfLines
 * and appends INSERT references for the recorded blocks. DxfDatei, DxfText, DxfBlockBegin and
 * DxfBlockEnd each write one fixed-length record of alternating group codes and values into
 * dxfLines at lineIndex and then advance it, so the buffer, lineIndex and blockCount carry state
 * from call to call. ReadResource loads template text from the executing assembly's manifest
 * resources.
 */
using System;
using System.IO;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

namespace Solmelix.VS
{
    public partial class DxfExport
    {
        private Base.ITranslation translation;
        private Base.SubProject subProject;
        private XtraUserControlVS userControlVS;
        /// <summary>
        /// Buffer of DXF group-code and value lines, filled in pairs by the Dxf writers at
        /// lineIndex. It is never resized here, so a record that runs past its length throws
        /// IndexOutOfRangeException.
        /// </summary>
        private string[] dxfLines;
        /// <summary>
        /// Next free slot in dxfLines. Each writer advances it by its record length: 26 for a line,
        /// 28 for text, 22 for a block start and 10 for a block end.
        /// </summary>
        private int lineIndex;
        /// <summary>
        /// Counter shared by block start and block end, each of which adds one to it. A begin/end
        /// pair therefore uses two slots, which is why SaveToFile loops to blockCount / 2.
        /// </summary>
        private int blockCount;
        /// <summary>
        /// Per-slot layer and name, recorded by DxfBlockBegin at the current blockCount and read
        /// back by SaveToFile for the INSERT entities.
        /// </summary>
        private string[] blockLayers;
        private string[] blockNames;

        public Base.ITranslation Translation
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return translation;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                translation = value;
            }
        }

        public Base.SubProject SubProject
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return subProject;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                subProject = value;
            }
        }

        public XtraUserControlVS UserControlVS
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get
            {
                return userControlVS;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                userControlVS = value;
            }
        }

        /// <summary>
        /// Dxf kann immer nur über Layer 0 vergleichen werden.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public void SaveToFile(string destFile, VSProjekt aktProjekt)
        {
            StringBuilder stringBuilderVs = new StringBuilder();
            int sizeX = 0;
            int sizeZ = 0;
            int rectOffsetY = 0;
            int cubeOffsetY = 0;
            // View type 0 to 3 selects the sheet size and offsets; each size is a setting times
            // 500, rounded, plus a fixed margin. Any other value throws IndexOutOfRangeException
            // before anything is written. Example for type 0 with the default 3.5: sizeX = 1750 +
            // 1000 = 2750, sizeZ = 2000 and cubeOffsetY = 2750 - 800 = 1950.
            int viewType = SubProject.GetInt32("GRUP1201_EsTra", 0);
            switch (viewType)
            {
                    case 0:
                        double topReservedArea = SubProject.GetDouble("VSplateReservedArea1", 3.5);
                        sizeX = (int)Math.Round(topReservedArea * 500d) + 1000;
                        sizeZ = 2000;
                        rectOffsetY = 0;
                        cubeOffsetY = sizeX - 800;
                        break;
                
                    case 1:
                        // With the defaults 8 and 8: sizeX = 4000 + 1000 = 5000, sizeZ = 4000 +
                        // 500 = 4500 and rectOffsetY = -500.
                        double frontReservedArea = SubProject.GetDouble("VSplateReservedArea1", 8d);
                        sizeX = (int)Math.Round(frontReservedArea * 500d) + 1000;
                        double frontPlateWidth = SubProject.GetDouble("VSplatewidth", 8d);
                        sizeZ = (int)Math.Round(frontPlateWidth * 500d) + 500;
                        rectOffsetY = -500;
                        cubeOffsetY = sizeX - 800;
                        break;
                
                    case 2:
                        double sidePlateDepth = SubProject.GetDouble("VSplatedepth", 10d);
                        sizeX = (int)Math.Round(sidePlateDepth * 500d) + 1000;
                        double sidePlateWidth = SubProject.GetDouble("VSplatewidth", 6d);
                        sizeZ = (int)Math.Round(sidePlateWidth * 500d) + 1000;
                        rectOffsetY = -500;
                        cubeOffsetY = sizeX - 800;
                        break;
                
                    case 3:
                        // Here the plate depth is added to the reserved area, and the mounting
                        // setting moves both offsets down. With the defaults 2.5, 0 and 0: sizeX =
                        // 1250 + 1000 = 2250, rectOffsetY = -500 and cubeOffsetY = 1450.
                        double isoReservedArea = SubProject.GetDouble("VSplateReservedArea1", 2.5);
                        double isoPlateDepth = SubProject.GetDouble("VSplatedepth", 0d);
                        sizeX = (int)Math.Round(isoReservedArea * 500d + isoPlateDepth * 500d) + 1000;
                        sizeZ = 2000;
                        double isoMountingY = SubProject.GetDouble("VSmountinglo", 0d);
                        rectOffsetY = -500 - (int)Math.Round(isoMountingY * 500d);
                        double isoMountingZ = SubProject.GetDouble("VSmountinglo", 0d);
                        cubeOffsetY = sizeX - 800 - (int)Math.Round(isoMountingZ * 500d);
                        break;
                
                default: throw new IndexOutOfRangeException();
            }

            // The template is appended before the replacements run, and entity lines are added
            // only afterwards, so the placeholder replacement affects only the template text.
            stringBuilderVs.AppendLine(ReadResource("Solmelix.VS.DxfTabAnfang.txt"));

            // Each placeholder receives a size or its negative; for example, with sizeX 2750 the
            // two x tokens become 2750 and -2750.
            stringBuilderVs.Replace("zfirstpw", sizeZ.ToString());
            stringBuilderVs.Replace("zfirstmw", (-sizeZ).ToString());
            stringBuilderVs.Replace("xfirstpw", sizeX.ToString());
            stringBuilderVs.Replace("xfirstmw", (-sizeX).ToString());
            // Both drawing calls pass scale 1000.0 and the offsets from the switch. Whatever they
            // write into dxfLines and the block arrays is what the following loops emit.
            Mass1993(1000.0, aktProjekt, 0, rectOffsetY);
            // Reads the view-type setting again; for type 3 the side view gets -1000 as its third
            // argument instead of 0.
            if (SubProject.GetInt32("GRUP1201_EsTra", 0) == 3)
            {
                ExportSideView(1000.0, aktProjekt, -1000, cubeOffsetY);
            }
            else
            {
                ExportSideView(1000.0, aktProjekt, 0, cubeOffsetY);
            }

            // Copies buffered lines from index 100 up to lineIndex - 1, so anything stored below
            // index 100 is not written.
            for (int i = 100; i <= lineIndex - 1; i++)
            {
                stringBuilderVs.AppendLine(dxfLines[i]);
            }

            // Ends the current section and opens ENTITIES, where each recorded block is placed as
            // an INSERT at the origin 0,0,0.
            stringBuilderVs.AppendLine("0");
            stringBuilderVs.AppendLine("ENDSEC");
            stringBuilderVs.AppendLine("0");
            stringBuilderVs.AppendLine("SECTION");
            stringBuilderVs.AppendLine("2");
            stringBuilderVs.AppendLine("ENTITIES");

            // Only odd block slots are read here (1, 3, 5 …). With blockCount = 5 the loop emits
            // slots 1 and 3, and the handles are "30001" and "30003".
            for (int i = 1; i <= blockCount / 2; i++)
            {
                stringBuilderVs.AppendLine("0");
                stringBuilderVs.AppendLine("INSERT");
                stringBuilderVs.AppendLine("5");
                stringBuilderVs.AppendLine("3" + (2 * i - 1).ToString("X4"));
                stringBuilderVs.AppendLine("100");
                stringBuilderVs.AppendLine("AcDbEntity");
                stringBuilderVs.AppendLine("8");
                // Layer and name come from the slot that DxfBlockBegin filled. A slot that was
                // never filled holds null, which AppendLine writes as an empty line.
                stringBuilderVs.AppendLine(blockLayers[2 * i - 1]);
                stringBuilderVs.AppendLine("100");
                stringBuilderVs.AppendLine("AcDbBlockReference");
                stringBuilderVs.AppendLine("2");
                stringBuilderVs.AppendLine(blockNames[2 * i - 1]);
                stringBuilderVs.AppendLine("10");
                stringBuilderVs.AppendLine("0");
                stringBuilderVs.AppendLine("20");
                stringBuilderVs.AppendLine("0");
                stringBuilderVs.AppendLine("30");
                stringBuilderVs.AppendLine("0");
            }

            stringBuilderVs.AppendLine("0");
            stringBuilderVs.AppendLine("ENDSEC");
            stringBuilderVs.AppendLine("0");
            stringBuilderVs.AppendLine("EOF");
            // WriteAllText replaces any existing file at destFile.
            File.WriteAllText(destFile, stringBuilderVs.ToString());
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DxfDatei(string xa, string xe, string za, string ze, string farbe, string layer)
        {
            // Spalte linien
            dxfLines[lineIndex] = "0";
            dxfLines[lineIndex + 1] = "LINE";

            dxfLines[lineIndex + 2] = "5";

            // The handle is the record number lineIndex / 26 plus 100. Numbers below 10000 get the
            // prefix "20" and five-digit numbers get only "2". Example: lineIndex 260 gives 110
            // and handle "20110"; lineIndex 257400 gives 10000 and handle "210000".
            if ((lineIndex / 26 + 100).ToString().Length == 5)
            {
                dxfLines[lineIndex + 3] = "2" + (lineIndex / 26 + 100).ToString();
            }
            else
            {
                dxfLines[lineIndex + 3] = "20" + (lineIndex / 26 + 100).ToString();
            }

            dxfLines[lineIndex + 4] = "100";
            dxfLines[lineIndex + 5] = "AcDbEntity";
            // Group 8 holds the layer and group 62 the color number returned by Farbnummer.
            dxfLines[lineIndex + 6] = "8"; 
            dxfLines[lineIndex + 7] = layer;
            dxfLines[lineIndex + 8] = "62"; 
            dxfLines[lineIndex + 9] = Farbnummer(farbe);
            dxfLines[lineIndex + 10] = "100"; 
            dxfLines[lineIndex + 11] = "AcDbLine"; 
            // For the start point, group 10 takes xa and group 20 takes za, with Z (group 30)
            // fixed at 0. The end point uses 11, 21 and 31 the same way, so every line lies in the
            // Z = 0 plane.
            dxfLines[lineIndex + 12] = "10"; 
            dxfLines[lineIndex + 13] = xa;
            dxfLines[lineIndex + 14] = "20"; 
            dxfLines[lineIndex + 15] = za;
            dxfLines[lineIndex + 16] = "30"; 
            dxfLines[lineIndex + 17] = "0"; ;
            dxfLines[lineIndex + 18] = "11"; 
            dxfLines[lineIndex + 19] = xe; ;
            dxfLines[lineIndex + 20] = "21"; 
            dxfLines[lineIndex + 21] = ze;
            dxfLines[lineIndex + 22] = "31"; 
            dxfLines[lineIndex + 23] = "0";
            dxfLines[lineIndex + 24] = "6"; 
            dxfLines[lineIndex + 25] = "CONTINUOUS"; ;

            // Skips past the 26 lines just written; the handle formula above divides by this same
            // stride.
            lineIndex = lineIndex + 26;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DxfText(string xa, string za, string ausgabe, string farbe, string layer)
        {
            // Spalte beschriftung
            dxfLines[lineIndex] = "0";
            dxfLines[lineIndex + 1] = "TEXT";

            dxfLines[lineIndex + 2] = "5";

            // Both branches give "20" plus lineIndex / 26 + 100; for example, lineIndex 286 gives
            // "20111".
            if ((lineIndex / 26 + 100).ToString().Length == 5)
            {
                dxfLines[lineIndex + 3] = "20" + (lineIndex / 26 + 100).ToString();
            }
            else
            {
                dxfLines[lineIndex + 3] = "20" + (lineIndex / 26 + 100).ToString();
            }

            dxfLines[lineIndex + 4] = "100";
            dxfLines[lineIndex + 5] = "AcDbEntity";
            dxfLines[lineIndex + 6] = "8"; 
            dxfLines[lineIndex + 7] = layer;
            dxfLines[lineIndex + 8] = "62"; 
            dxfLines[lineIndex + 9] = Farbnummer(farbe);
            dxfLines[lineIndex + 10] = "100"; 
            dxfLines[lineIndex + 11] = "AcDbText";
            dxfLines[lineIndex + 12] = "10"; 
            dxfLines[lineIndex + 13] = xa;
            dxfLines[lineIndex + 14] = "20"; 
            dxfLines[lineIndex + 15] = za;
            dxfLines[lineIndex + 16] = "30"; 
            dxfLines[lineIndex + 17] = "0"; ;
            // Text height is fixed at 17 and the string goes into group 1. Groups 72 and 73 set
            // both alignments to 0, so the text is anchored at the point given by groups 10 and
            // 20.
            dxfLines[lineIndex + 18] = "40"; 
            dxfLines[lineIndex + 19] = "17";
            dxfLines[lineIndex + 20] = "1"; 
            dxfLines[lineIndex + 21] = ausgabe;
            dxfLines[lineIndex + 22] = "72"; 
            dxfLines[lineIndex + 23] = "0";
            dxfLines[lineIndex + 24] = "100"; 
            dxfLines[lineIndex + 25] = "AcDbText";
            dxfLines[lineIndex + 26] = "73"; 
            dxfLines[lineIndex + 27] = "0";

            // A text record is 28 lines long, two more than a line record.
            lineIndex = lineIndex + 28;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DxfBlockBegin(string layer)
        {
            dxfLines[lineIndex] = "0";
            dxfLines[lineIndex + 1] = "BLOCK";

            dxfLines[lineIndex + 2] = "5";

            // The handle is "1" plus blockCount as four hex digits, so blockCount 10 gives
            // "1000A". The block name uses the decimal count instead, giving "Blocknames_10".
            dxfLines[lineIndex + 3] = "1" + blockCount.ToString("X4");
            dxfLines[lineIndex + 4] = "100";
            dxfLines[lineIndex + 5] = "AcDbEntity"; 
            dxfLines[lineIndex + 6] = "8";
            // The layer and name are also stored at index blockCount so that SaveToFile can emit
            // the matching INSERT. Both arrays must therefore be longer than the highest count
            // used.
            dxfLines[lineIndex + 7] = layer; blockLayers[blockCount] = layer;
            dxfLines[lineIndex + 8] = "100"; 
            dxfLines[lineIndex + 9] = "AcDbBlockBegin";

            dxfLines[lineIndex + 10] = "2"; 
            dxfLines[lineIndex + 11] = "Blocknames_" + blockCount;
            blockNames[blockCount] = "Blocknames_" + blockCount;

            // Flags are 0 and the base point is 0,0,0; group 3 repeats the block name.
            dxfLines[lineIndex + 12] = "70"; 
            dxfLines[lineIndex + 13] = "0"; ;
            dxfLines[lineIndex + 14] = "10"; 
            dxfLines[lineIndex + 15] = "0"; ;
            dxfLines[lineIndex + 16] = "20"; 
            dxfLines[lineIndex + 17] = "0"; ;
            dxfLines[lineIndex + 18] = "30"; 
            dxfLines[lineIndex + 19] = "0"; ;
            dxfLines[lineIndex + 20] = "3"; 
            dxfLines[lineIndex + 21] = "Blocknames_" + blockCount; // Blockname

            lineIndex = lineIndex + 22;
            // The count is raised only after recording, so the slot just filled keeps this block's
            // data.
            blockCount = blockCount + 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public void DxfBlockEnd(string layer)
        {
            dxfLines[lineIndex] = "0";
            dxfLines[lineIndex + 1] = "ENDBLK";

            dxfLines[lineIndex + 2] = "5";
            // Uses the count already raised by DxfBlockBegin. A block started at 0 therefore ends
            // with handle "10001", and the next block starts at "10002". The layer argument is
            // written here but not recorded in blockLayers.
            dxfLines[lineIndex + 3] = "1" + blockCount.ToString("X4");
            dxfLines[lineIndex + 4] = "100";
            dxfLines[lineIndex + 5] = "AcDbEntity"; 
            dxfLines[lineIndex + 6] = "8";
            dxfLines[lineIndex + 7] = layer;
            dxfLines[lineIndex + 8] = "100"; 
            dxfLines[lineIndex + 9] = "AcDbBlockEnd";

            lineIndex = lineIndex + 10;
            blockCount = blockCount + 1;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public static string ReadResource(string resourceName)
        {
            // The name passed in is appended to a fixed resource prefix and looked up in the
            // executing assembly, not in the caller's assembly.
            string fileName = "C#!Solmelix.Vidieren2.dll!Solmelix.Vidieren2.Resources." + resourceName;
            using (Stream resFilestream = Assembly.GetExecutingAssembly().GetManifestResourceStream(fileName))
            {
                // A missing resource is reported as an ArgumentException that names the short
                // resource name, not the full prefixed one.
                if (resFilestream == null)
                {
                    throw new ArgumentException(string.Format("Resource '{0}' not found.", resourceName), nameof(resourceName));
                }

                // StreamReader detects the encoding from a byte-order mark and otherwise reads
                // UTF-8; the whole resource is returned as one string.
                using (TextReader tr = new StreamReader(resFilestream))
                {
                    return tr.ReadToEnd();
                }
            }
        }
    }
}
