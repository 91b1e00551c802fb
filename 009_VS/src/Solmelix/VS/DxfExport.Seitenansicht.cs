/*
 * Draws a side view of the project into the DXF export, then optionally adds dimension chains.
 * ExportSideView first sets the project's rotation and calls VerlegeplanZeichnen. Only when the
 * project's Masskette flag is set does it go on to read sub-project settings. One setting gives a
 * width offset, and a second picks one of four layouts of calls to MassketteHor and MassketteVer.
 * Drawing y coordinates are negated from the y argument throughout, and settings lengths are
 * multiplied by scale.
 */
namespace Solmelix.VS
{
	using System;
	using System.Runtime.CompilerServices;
	using Base;

	public partial class DxfExport
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal void ExportSideView(double scale, VSProjekt project, int x, int y)
		{
			// Y and Z rotations are cleared so only the X rotation set below shapes the drawn
			// view.
			project.Yrot = 0.0;
			project.Zrot = 0.0;
			// Turns the model 90 degrees about X, so it stands upright. This must be set before
			// VerlegeplanZeichnen, which draws with the project's current rotation. The rotation stays on
			// the project after the export.
			project.Xrot = 1.5707963267948966;
			this.VerlegeplanZeichnen(x, y, scale, project, EncryptedStrings.Decoder.Get(32312));
			// Without Masskette the method ends after drawing the plan, so neither settings switch
			// runs.
			if (!project.Masskette)
			{
				return;
			}
			double width;
			// This switch runs before the layout switch, so a value outside 1 to 6 throws even for
			// layouts 1 and 2, which never use width.
			switch (this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(32330), 2))
			{
			case 1:
				width = 0.060;
				break;
			case 2:
				width = 0.060;
				break;
			case 3:
				width = 0.050;
				break;
			case 4:
				width = 0.045;
				break;
			case 6:
				width = 0.080;
				break;
			case 5:
				// Example: a stored value of 0 gives 0.040 + 1 × 0.010 = 0.050; a value of 2 gives
				// 0.070.
				width = 0.040 + (double) (this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(32350), 0) + 1) * 0.010;
				break;
			default:
				throw new ArgumentOutOfRangeException();
			}
			// Any value other than 0 to 3 throws ArgumentOutOfRangeException after the plan has
			// already been drawn.
			switch (this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(32370), 0))
			{
			case 0:
			{
				double m = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32394), 0.14) / 2.0 * scale - 150.0;
				// Example: with x = 100, scale = 1000 and width 0.060, the chain spans 160 to 372,
				// or 160 to 387 when the checked setting equals 2.
				double x2 = (double) x + width * scale;
				double xEnd = (double) x + (width + 0.212) * scale;
				if (this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(32418), 2) == 2)
				{
					xEnd = (double) x + (width + 0.227) * scale;
				}
				this.MassketteHor(x2, xEnd, m, scale);
				break;
			}
			case 1:
			{
				double y2 = -(double) y + this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32438), 0.14) / 2.0 * scale;
				double m2 = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32462), 0.14) / 2.0 * scale;
				// This vertical chain sits at a fixed 400.0, not offset from x.
				double x3 = 400.0;
				this.MassketteVer(y2, m2, x3, scale);
				x3 = (double) x - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32486), 15.0) / 2.0 * scale;
				double xEnd = (double) x + this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32512), 15.0) / 2.0 * scale;
				// The overall chain sits 200 below the half-height line, and the segment chains in
				// the loop below sit 100 below it, which keeps the two rows apart.
				double m3 = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32538), 0.14) / 2.0 * scale - 200.0;
				this.MassketteHor(x3, xEnd, m3, scale);
				// Both the loop bound and the setting lookups are read again on each pass.
				for (int i = 1; i <= this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(32722), 6); i++)
				{
					// Segment i runs from x − (L/2 − (i−1)·L/n)·scale to x − (L/2 − i·L/n)·scale.
					// Example: with the defaults L = 15 and n = 6 at scale 1, segment 1 spans x −
					// 7.5 to x − 5.
					x3 = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32562), 15.0) / 2.0 - (double) (i - 1) * this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32588), 15.0) / (double) this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(32614), 6)) * scale;
					xEnd = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32630), 15.0) / 2.0 - (double) i * this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32656), 15.0) / (double) this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(32682), 6)) * scale;
					m3 = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32698), 0.14) / 2.0 * scale - 100.0;
					this.MassketteHor(x3, xEnd, m3, scale);
				}
				break;
			}
			case 2:
			{
				// Two vertical chains are drawn here. They share a start height and are placed at
				// 400 and 300 to the right of the left reference.
				double m4 = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32738), 0.2) / 2.0 * scale;
				double y3 = -(double) y + this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32762), 0.2) / 2.0 * scale;
				double x4 = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32786), 6.0) - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32804), 0.36)) / 2.0 * scale + 400.0;
				this.MassketteVer(y3, m4, x4, scale);
				y3 = -(double) y + this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32828), 0.2) / 2.0 * scale;
				m4 = -(double) y + (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32852), 0.2) / 2.0 - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32876), 0.5)) * scale;
				x4 = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32898), 6.0) - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32916), 0.36)) / 2.0 * scale + 300.0;
				this.MassketteVer(y3, m4, x4, scale);
				// The three horizontal chains share row m5. Each ends at the same expression that
				// the next one starts from: a left piece, the middle span and a right piece.
				double x5 = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32940), 6.0) / 2.0 + this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32958), 0.36) / 2.0) * scale;
				double xEnd = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(32982), 6.0) / 2.0 - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33000), 0.36) / 2.0) * scale;
				double m5 = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33024), 0.2) / 2.0 * scale - 400.0;
				this.MassketteHor(x5, xEnd, m5, scale);
				x5 = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33048), 6.0) / 2.0 - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33066), 0.36) / 2.0) * scale;
				xEnd = (double) x + (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33090), 6.0) / 2.0 - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33108), 0.36) / 2.0) * scale;
				this.MassketteHor(x5, xEnd, m5, scale);
				x5 = (double) x + (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33132), 6.0) / 2.0 - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33150), 0.36) / 2.0) * scale;
				xEnd = (double) x + (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33174), 6.0) / 2.0 + this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33192), 0.36) / 2.0) * scale;
				this.MassketteHor(x5, xEnd, m5, scale);
				break;
			}
			case 3:
			{
				// This chain ends 0.010·scale left of x and reaches further left by the setting
				// read here, which defaults to 0.3.
				double xStart = (double) x - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33216), 0.3) + 0.010) * scale;
				double xEnd = (double) x - 0.010 * scale;
				double m6 = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33244), 0.2) / 2.0 * scale + 20.0;
				this.MassketteHor(xStart, xEnd, m6, scale);
				// This repeats the layout 0 chain, but on row m6.
				xStart = (double) x + width * scale;
				xEnd = (double) x + (width + 0.212) * scale;
				if (this.SubProject.GetInt32(EncryptedStrings.Decoder.Get(33272), 2) == 2)
				{
					xEnd = (double) x + (width + 0.227) * scale;
				}
				this.MassketteHor(xStart, xEnd, m6, scale);
				// The vertical chain is drawn only for a positive value. With the default of 0.0
				// it is skipped.
				if (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33292), 0.0) <= 0.0)
				{
					break;
				}
				xStart = (double) x + 0.040 * scale;
				double m7 = -(double) y - this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33318), 0.2) / 2.0 * scale;
				double y4 = -(double) y - (this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33346), 0.2) / 2.0 + this.SubProject.GetDouble(EncryptedStrings.Decoder.Get(33374), 0.0)) * scale;
				this.MassketteVer(m7, y4, xStart, scale);
				break;
			}
			default:
				throw new ArgumentOutOfRangeException();
			}
		}
	}
}
