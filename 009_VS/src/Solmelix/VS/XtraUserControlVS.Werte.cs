/*
 * Moves values in both directions between a set of editor controls and the key/value store
 * SubProject. The three event handlers each write one edited value back into SubProject under its
 * own key. NeueWerteAbholen goes the other way: it reads every stored value, passing a fallback
 * with each, and puts it into the controls, using stored indices to pick a tab page and one of
 * several tick controls. DeltaMVorbelegen separately sets 1.0 in three VSProjekt fields that are
 * still zero.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Solmelix.Base;
using StringStore = rkKNGnWXmbDlXbCk5T.g8Zi1HmEv1RZkkSX0H;

namespace Solmelix.VS
{
    public partial class XtraUserControlVS : XtraUserControl
    {
        #region  PARAMETER

        #region EVENTS EAV

        /// <summary>
        /// Stores gw's current text as a string without parsing it, so empty or non-numeric input
        /// reaches SubProject unchanged.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
		private void EavWert1Geaendert(object sender, EventArgs e)
		{
			SubProject.SetValue(StringStore.nkauNTOKn(84552),gw.Text);
        }
		
		/// <summary>
		/// Works like the handler above, for tmmUpsscYO's text; no parsing is done here either.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EavWert2Geaendert(object sender, EventArgs e) =>
			SubProject.SetValue(StringStore.nkauNTOKn(84574), tmmUpsscYO.Text);
		
		/// <summary>
		/// The sender is cast to CheckBox, so attaching this handler to any other control type
		/// throws InvalidCastException when it fires. The ticked and unticked states are written
		/// under two separate key arguments, each receiving its own boolean.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		private void EavHakenGeaendert(object sender, EventArgs e)
		{
			if (((CheckBox) sender).Checked)
				SubProject.SetValue(StringStore.nkauNTOKn(84596), true);
			else
				SubProject.SetValue(StringStore.nkauNTOKn(84614), false);
		}

		#endregion
		
		#region MODEL AKTUALISIEREN
		
		/// <summary>
		/// Refreshes the whole page from SubProject, and each value replaces whatever the control
		/// showed before. Numbers become text through double.ToString() with the current culture,
		/// so the decimal separator follows the machine's regional settings.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public void NeueWerteAbholen()
		{
			// Only stored indices 0 to 3 are accepted, and each selects the tab page with the same
			// index. Any other value raises ArgumentOutOfRangeException before a single field
			// below is filled.
			var actIndex = SubProject.GetInt32(StringStore.nkauNTOKn(84632), 0);
			switch (actIndex)
			{
				case 0:
					oWXphYARPQ.SelectedTabPageIndex = 0;
					break;
				case 1:
					oWXphYARPQ.SelectedTabPageIndex = 1;
					break;
				case 2:
					oWXphYARPQ.SelectedTabPageIndex = 2;
					break;
				case 3:
					oWXphYARPQ.SelectedTabPageIndex = 3;
					break;
				default:
					throw new ArgumentOutOfRangeException();
			}

            // Values stored as fractions are shown as percentages by multiplying by 100, so a
            // stored 3.50 appears as 350. Fields without this factor show the stored number
            // unchanged.
            AgGxUHaftV.Text    = (SubProject.GetDouble(StringStore.nkauNTOKn(84656), 0.14)*100.0).ToString();
            OJ6xT2CYyM.Text   = (SubProject.GetDouble(StringStore.nkauNTOKn(84680),   3.50)*100.0).ToString();
            ynTpoSjnY7.Text   = SubProject.GetDouble(StringStore.nkauNTOKn(84708),   10.0).ToString();
            pM9ptTCGAF.Text   = SubProject.GetDouble(StringStore.nkauNTOKn(84730),   20.0).ToString();
            LPopreTvU1.Text   = SubProject.GetDouble(StringStore.nkauNTOKn(84752),    0.0).ToString();
            agLpivgmyD.Text   = SubProject.GetDouble(StringStore.nkauNTOKn(84776),    0.0).ToString();
            GckpNUMSg8.Text   = SubProject.GetDouble(StringStore.nkauNTOKn(84800),    0.0).ToString();
            AK2pRwGHCU.Text   = SubProject.GetDouble(StringStore.nkauNTOKn(84822),    0.0).ToString();
            Warp09fOK5.Checked = SubProject.GetBoolean(StringStore.nkauNTOKn(84844), false);

            IIMTYtMbDZ.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(84862),  0.14)*100.0).ToString();
            XHxTECa0lT.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(84886)  ,  8.0)*100.0).ToString();
            uAVT6exkZV.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(84914) , 15.0)*100.0).ToString();
            // This value is read as an integer, so the text never has a decimal part; the fallback
            // shows as 6.
            RVNTI1v3vm.Text  =  SubProject.GetInt32(StringStore.nkauNTOKn(84940),         6).ToString();
            PMcTjvCBh2.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(84956),     0.0).ToString();
            uJQTWksRes.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(84982),     0.0).ToString();
            lrBTUiJyAd.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85008), 0.0).ToString();
            XdrTTAeD31.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85036), 20.0).ToString();
            pHBUuA0Vnh.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85064) , 10.0)*100.0).ToString();
            GcjUvaewK7.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85086), 0.36)*100.0).ToString();
            kTgToDEe7v.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85110), 0.50)*100.0).ToString();
            n6TTtYYsRL.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85132),  6.00)*100.0).ToString();
            gqsTemDl9n.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85150), 0.20)*100.0).ToString();
            // Unlike the percent fields, this value is scaled by 25, so the fallback 0.2 displays
            // as 5.
            fn2TOAFyPq.Text  = (25d*SubProject.GetDouble(StringStore.nkauNTOKn(85174),  0.2)).ToString();
            IrST0GenMn.Text  = SubProject.GetDouble(StringStore.nkauNTOKn(85198),  2.0).ToString();
            kuIT176nW1.Checked = SubProject.GetBoolean(StringStore.nkauNTOKn(85214), false);
            u7dTiHjmNL.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85250),  3.50)*100.0).ToString();
            U5TTFKD9O6.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85272),   1.8)*100.0).ToString();
            a3nTaDxZFT.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85294),     0.0)*100.0).ToString();
            ZpNT9TkrDV.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85316),     0.0)*100.0).ToString();
            o5lT7TrHvW.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85338), 20.0).ToString();
            f4dT8TbYLD.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85364), 10.0).ToString();
            blgTsZQ9xG.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85390), 2.0).ToString();
            Z3DTQ3H1xi.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85418), 0.4).ToString();
            gr.Text  =           SubProject.GetDouble(StringStore.nkauNTOKn(85434), 0.0).ToString();
            waTTXpc8ks.Text = SubProject.GetDouble(StringStore.nkauNTOKn(85456), 0.0).ToString();
            ASWTVTbS6i.Checked = SubProject.GetBoolean(StringStore.nkauNTOKn(85478), false);



            SRvU4f65Q2.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85496),   0.2)*100.0).ToString();
            qViUdGmKDw.Text = (SubProject.GetDouble(StringStore.nkauNTOKn(85524),   0.3)*100.0).ToString();
            h4KUVd1lqa.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85552),   0.0)*100.0).ToString();
            YXlUcEGUFj.Text  = (SubProject.GetDouble(StringStore.nkauNTOKn(85578),   2.5)*100.0).ToString();
            TciUEoKMAV.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85606), 10.0).ToString();
            m3vUSgUFWt.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85628), 20.0).ToString();
            ZdAUbKFSP1.Text  =  SubProject.GetDouble(StringStore.nkauNTOKn(85650), 0.0).ToString();
            gx.Text           = SubProject.GetDouble(StringStore.nkauNTOKn(85674), 0.8).ToString();
            gw.Text           = SubProject.GetDouble(StringStore.nkauNTOKn(85698), 0.0).ToString();
            tmmUpsscYO.Text  = SubProject.GetDouble(StringStore.nkauNTOKn(85720), 0.0).ToString();
            XCpUwd6LUg.Checked = SubProject.GetBoolean(StringStore.nkauNTOKn(85742), false);

            // The same variable is reused for a second index, this one ranging from 1 to 6 with a
            // fallback of 2, which ticks XRLuihBFpl. Each valid value ticks one of six controls. A
            // value of 0 or anything above 6 throws ArgumentOutOfRangeException, and the fields
            // after this point are then not updated.
            actIndex = SubProject.GetInt32(StringStore.nkauNTOKn(85760), 2);
            switch (actIndex)
            {
                case 1:
                    rpcuaoevOa.Checked = true;
                    break;
                case 2:
                    XRLuihBFpl.Checked = true;
                    break;
                case 3:
                    ldquF1Zw9k.Checked = true;
                    break;
                case 4:
                    nJgunoxWBI.Checked = true;
                    break;
                case 5:
                    qOdulPu5i1.Checked = true;
                    break;
                case 6:
                    BRWxg25jhg.Checked = true;
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }

            fj.SelectedIndex = SubProject.GetInt32(StringStore.nkauNTOKn(85780), 0);
            m0mur0k6HT.SelectedIndex = SubProject.GetInt32(StringStore.nkauNTOKn(85800), 0);

            // Only a stored 0, which is also the fallback, ticks KySugx5IxV. Every other value,
            // negatives included, ticks N2MueLK6oT.
            if (SubProject.GetInt32(StringStore.nkauNTOKn(85824), 0) == 0)
            {
                KySugx5IxV.Checked = true;
            }
            else
            {
                N2MueLK6oT.Checked = true;
            }

            fj.SelectedIndex = SubProject.GetInt32(StringStore.nkauNTOKn(85842), 0);
            m0mur0k6HT.SelectedIndex = SubProject.GetInt32(StringStore.nkauNTOKn(85862), 0);

            HglpUkOYeN.Checked = SubProject.GetBoolean(StringStore.nkauNTOKn(85886), false);
        }

        #endregion            

        #endregion
        
        /// <summary>
        /// Treats exactly 0.0 as unset and replaces it with 1.0 in each of the three fields. Any
        /// other value, negatives included, is kept: a DeltaMSchnitt of 0.0 becomes 1.0, while 2.5
        /// stays 2.5.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        private void DeltaMVorbelegen()
        {
            if (VSProjekt.DeltaMSystem == 0.0) VSProjekt.DeltaMSystem = 1.0;
            if (VSProjekt.DeltaMSchnitt == 0.0) VSProjekt.DeltaMSchnitt = 1.0;
            if (VSProjekt.DeltaMAnsicht == 0.0) VSProjekt.DeltaMAnsicht = 1.0;            
        }

    }
}
