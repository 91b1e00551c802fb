#region Using

using System;
using System.Collections;
using System.Collections.Generic;
using Solmelix.Base.Extensions;
using Solmelix.DB682.DataEtagLists;
using Solmelix.DB682.Design;
using CloneManager=Solmelix.Base.CloneManager;

#endregion

namespace Solmelix.DB682
{
    /// <summary>
    /// Contains the resultsets for the proof calculation
    /// </summary>
    public class ResultSet
    {
        #region Delegate usage

        /// <summary>
        /// Describes the method for the get text callback
        /// </summary>
        public delegate String GetProofText();

        /// <summary>
        /// Describes the method for the show proof callback
        /// </summary>
        public delegate Boolean ShowProof();

        #endregion

        #region Properties

        /// <summary>
        /// Gets the possibility to show the tension results
        /// </summary>
        /// <value>
        /// Flag to show the results of the proofs for tension load
        /// </value>
        public bool ShowTension
        {
            get
                {
                // Tension is only shown for a case whose Duebelbeanspruchung is the enum default
                // value, even if the tension failure check is switched on.
                foreach (IData data in GetData())
                    if (data.Berechne_Versagensart_Zug && data.Duebelbeanspruchung == default(Duebelbeanspruchung))
                        return true;
                return false;
                }
        }

        /// <summary>
        /// Gets the possibility to show the shear results
        /// </summary>
        /// <value>
        /// Flag to show the results of the proofs for shear load
        /// </value>
        public bool ShowShear
        {
            get
                {
                foreach (IData data in GetData())
                    if (data.Berechne_Versagensart_Querlast)
                        return true;
                return false;
                }
        }

        /// <summary>
        /// Gets the possibility to show the shear interaction
        /// </summary>
        /// <value>
        /// Flag to show the results of the proofs for shear interaction
        /// </value>
        public bool ShowInteraction
        {
            get
                {
                foreach (IData data in GetData())
                    if (data.Berechne_kombinierte_Zug_und_Querlast)
                        return true;
                return false;
                }
        }

        #endregion

        #region Values

        /// <summary>
        /// Contains the result set lsit 
        /// </summary>
        private DataEtagList arrPoResults = new DataEtagList();

        /// <summary>
        /// Contains the iteration abgebrochen flag
        /// </summary>
        private bool bolIterationAbgebrochen = false;

        /// <summary>
        /// Contains the result Id
        /// </summary>
        private int intResultId = 0;

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the result set list
        /// </summary>
        private DataEtagList ArrPoResults
        {
            get { return arrPoResults; }
            set { arrPoResults = value; }
        }

        /// <summary>
        /// Gets or sets the result Id
        /// </summary>
        protected Int32 ResultId
        {
            get { return intResultId; }
            set { intResultId = value; }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Ratio of the tension interaction entry to the combined interaction entry, used to rank
        /// load cases. When the concrete breakout entry is near 4, the case counts as 0 instead.
        /// The divisor is not guarded here, unlike in GetMaxInteraction.
        /// </summary>
        private Double IV(IData pData)
        {
            if (pData.Einzelergebnis[(int)Ergebnis.BetonBruch].NearValue(4))
                return 0;
            return pData.Einzelergebnis[(int)Ergebnis.InteraktionZug]/
                   pData.Einzelergebnis[(int)Ergebnis.InteraktionZugInteraktionQuer];
        }

        /// <summary>
        /// Get the max. data for interaction
        /// </summary>
        /// <returns>Returns the max. data for interaction</returns>
        public IData GetMaxDataInteraction()
        {
            IData result = null;

            // Search for result
            foreach (IData data in GetData())
                if (result == null)
                    result = data;
                else
                    if (IV(result) < IV(data))
                        result = data;

            return result;
        }

        /// <summary>
        /// Gets the maximum data for the proof specified by the last parameter. Ignores zero values if the second
        /// parameter is true.
        /// </summary>
        /// <param name="withoutZero">if set to <c>true</c> [without zero].</param>
        /// <param name="ergebnis">The proof result.</param>
        /// <returns>Returns the maximum data for special proof</returns>
        public IData GetMaxData(Ergebnis ergebnis, bool withoutZero)
        {
            IData result = null;

            // Search for result
            foreach (IData data in GetData())
                if (!withoutZero ||
                    !data.Einzelergebnis[(int)ergebnis].NearZero())
                    if (result == null)
                        result = data;
                    else
                        if (result.Einzelergebnis[(int)ergebnis] < data.Einzelergebnis[(int)ergebnis])
                            result = data;

            return result;
        }

        /// <summary>
        /// Gets the maximum data for the proof specified by the last parameter.
        /// </summary>
        /// <param name="ergebnis">The proof result.</param>
        /// <returns>Returns the maximum data for special proof</returns>
        public IData GetMaxData(Ergebnis ergebnis)
        {
            return GetMaxData(ergebnis, false);
        }

        /// <summary>
        /// Gets the maximum data for the proof specified by the last parameter. Ignores zero values if the second
        /// parameter is true.
        /// </summary>
        /// <param name="withoutZero">if set to <c>true</c> [without zero].</param>
        /// <param name="ergebnis">The proof result.</param>
        /// <returns>Returns the maximum data for special proof</returns>
        public DataEtag GetMaxDataEtag(Ergebnis ergebnis, bool withoutZero)
        {
            DataEtag result = null;

            // Search for result
            foreach (DataEtag data in ArrPoResults)
                if (!withoutZero ||
                    !data.Bemessungsdaten2.Einzelergebnis[(int)ergebnis].NearZero())
                    if (result == null)
                        result = data;
                    else
                        if (result.Bemessungsdaten2.Einzelergebnis[(int)ergebnis] <
                            data.Bemessungsdaten2.Einzelergebnis[(int)ergebnis])
                            result = data;

            return result;
        }

        /// <summary>
        /// Gets the maximum data for the proof specified by the last parameter. Ignores zero values if the second
        /// parameter is true.
        /// </summary>
        /// <param name="withoutZero">if set to <c>true</c> [without zero].</param>
        /// <param name="ergebnis">The proof result.</param>
        /// <returns>Returns the maximum data for special proof</returns>
        public Int32 GetMaxDataEtagId(Ergebnis ergebnis, bool withoutZero)
        {
            // -1 means no entry qualified, either because the list is empty or, with withoutZero,
            // because all entries are near zero. Otherwise this is the index of the first entry
            // holding the maximum.
            Int32 result = -1;

            // Search for result
            for (Int32 i = 0; i < ArrPoResults.Count; i++)
                if (!withoutZero ||
                    !ArrPoResults[i].Bemessungsdaten2.Einzelergebnis[(int)ergebnis].NearZero())
                    if (result == -1)
                        result = i;
                    else
                        if (ArrPoResults[result].Bemessungsdaten2.Einzelergebnis[(int)ergebnis] <
                            ArrPoResults[i].Bemessungsdaten2.Einzelergebnis[(int)ergebnis])
                            result = i;

            return result;
        }

        /// <summary>
        /// Gets the maximum data for the proof specified by the last parameter.
        /// </summary>
        /// <param name="ergebnis">The proof result.</param>
        /// <returns>Returns the maximum data for special proof</returns>
        public DataEtag GetMaxDataEtag(Ergebnis ergebnis)
        {
            return GetMaxDataEtag(ergebnis, false);
        }

        /// <summary>
        /// Gets the highest tension proof of the result set
        /// </summary>
        /// <param name="maxTension">Gets the highest value of tension</param>
        /// <param name="maxProof">Gets the name of the highest value of tension</param>
        /// <returns>Returns the data for the highest tension proof</returns>
        public IData GetMaxTension(out Double maxTension, out Ergebnis maxProof)
        {
            maxTension = 0;
            maxProof = Ergebnis.Stahl;

            // Only show, if necessary
            if (!ShowTension)
                return null;

            Ergebnis[] ergebnisArray = {
                                           Ergebnis.Stahl, Ergebnis.BauteilSpalten, Ergebnis.LastEinleittungBreite,
                                           Ergebnis.LastEinleittungAbheben
                                       };
            IData result = null;

            // Search for result
            foreach (IData data in GetData())
                foreach (Ergebnis ergebnisArrElement in ergebnisArray)
                    if (!(maxTension > data.Einzelergebnis[(int)ergebnisArrElement]))
                        {
                        maxTension = data.Einzelergebnis[(int)ergebnisArrElement];
                        maxProof = ergebnisArrElement;
                        result = data;
                        }

            return result;
        }

        /// <summary>
        /// Gets the highest shear proof of the result set
        /// </summary>
        /// <param name="maxShear">Gets the highest value of shear</param>
        /// <param name="maxProof">Gets the name of the highest value of shear</param>
        /// <returns>Returns the data for the highest shear proof</returns>
        public IData GetMaxShear(out Double maxShear, out Ergebnis maxProof)
        {
            maxShear = 0;
            maxProof = Ergebnis.QuerAnker;

            // Only show, if necessary
            if (!ShowShear)
                return null;

            Ergebnis[] ergebnisArray = { Ergebnis.QuerAnker, Ergebnis.QuerAbplatzung, Ergebnis.QuerBetonKantenbruch };
            IData result = null;

            // Search for result
            foreach (IData data in GetData())
                foreach (Ergebnis ergebnisArrElement in ergebnisArray)
                    if (!(maxShear > data.Einzelergebnis[(int)ergebnisArrElement]))
                        {
                        maxShear = data.Einzelergebnis[(int)ergebnisArrElement];
                        maxProof = ergebnisArrElement;
                        result = data;
                        }

            return result;
        }

        /// <summary>
        /// Gets the highest interaction proof of the result set
        /// </summary>
        /// <param name="maxInteraction">Gets the highest value of interaction</param>
        /// <param name="maxProof">Gets the name of the highest value of interaction</param>
        /// <returns>Returns the data for the highest interaction proof</returns>
        public IData GetMaxInteraction(out Double maxInteraction, out Ergebnis maxProof)
        {
            maxInteraction = 0;
            maxProof = Ergebnis.InteraktionZug;

            // Only show, if necessary
            if (!ShowInteraction)
                return null;

            IData result = null;

            // Search for result
            foreach (IData data in GetData())
                {
                Double value = data.Einzelergebnis[(int)Ergebnis.InteraktionZugInteraktionQuer];
                // Cases with a near-zero combined interaction entry are skipped to avoid dividing
                // by zero. If every case is skipped, the result stays null and the value stays 0.
                if (value.NearZero()) continue;
                Double interaction = data.Einzelergebnis[(int)Ergebnis.InteraktionZug]/value;
                if (result != null && interaction <= maxInteraction) continue;
                maxInteraction = interaction;
                result = data;
                }

            return result;
        }

        /// <summary>
        /// Gets all anchor loads of the specified data
        /// </summary>
        /// <param name="data">The data to read the anchor loads from</param>
        /// <returns>Returns the anchor loads</returns>
        private static IEnumerable<AnchorLoad> GetAnchorLoads(IData data)
        {
            for (Int32 i = 0; i < data.Ng; i++)
                {
                // With stand-off mounting the tension comes from Ze_Abstand instead of Ze. Ze,
                // Ze_Abstand and Ve must each hold at least Ng entries.
                Double z = data.Abstandsmontage_vorhanden ? data.Ze_Abstand[i] : data.Ze[i];
                Double v = data.Ve[i];
                yield return new AnchorLoad(z, v);
                }
        }

        /// <summary>
        /// Gets all anchor loads in result set
        /// </summary>
        /// <returns>Returns the anchor loads of the data for max. load</returns>
        public IEnumerable<AnchorLoad> GetAnchorLoads()
        {
            // If no check applies, GetDataForMaxLoad returns null and there are no anchor loads.
            var data = GetDataForMaxLoad();
            return data == null ? new AnchorLoad[0] : GetAnchorLoads(data);
        }

        /// <summary>
        /// Gets the data for max design load.
        /// </summary>
        /// <returns>Returns the data for max design load</returns>
        public IData GetDataForMaxDesignLoad()
        {
            // The first stored entry is taken as the max design load, so the order in which
            // AddClone is called matters. An empty set throws instead of returning null.
            if (ArrPoResults.Count > 0)
                return ArrPoResults[0];
            throw new ArgumentNullException();
        }

        /// <summary>
        /// Gets the Data for max. load.
        /// </summary>
        /// <returns>Returns the data for max. load</returns>
        public IData GetDataForMaxLoad()
        {
            Ergebnis maximum;
            Double maxTension;
            // Each of the three searches overwrites the shared out value, so only the last proof
            // name survives, and it is not used here.
            IData maxTensionData = GetMaxTension(out maxTension, out maximum);
            Double maxShear;
            IData maxShearData = GetMaxShear(out maxShear, out maximum);
            Double maxInteraction;
            IData maxInteractionData = GetMaxInteraction(out maxInteraction, out maximum);

            Double max;
            IData iresult;
            // On a tie, tension wins over shear, and the check below lets interaction win a tie
            // with either. If none of the checks applies, all three maxima stay 0 and the
            // interaction data, which is then null, is returned.
            if (maxTension >= maxShear)
                {
                iresult = maxTensionData;
                max = maxTension;
                }
            else
                {
                iresult = maxShearData;
                max = maxShear;
                }

            if (maxInteraction >= max) iresult = maxInteractionData;

            return iresult;
        }

        /// <summary>
        /// Gets all data in this instance.
        /// </summary>
        public IEnumerable<IData> GetData()
        {
            // The items are yielded lazily. Enumerating while AddClone or Clear runs changes the
            // underlying list during the loop.
            foreach (DataEtag tag in ArrPoResults)
                yield return tag;
        }

        /// <summary>
        /// Gets all data in this instance
        /// </summary>
        public IEnumerable<DataEtag> GetDataEtag()
        {
            return ArrPoResults;
        }

        /// <summary>
        /// Resets and clears this instance.
        /// </summary>
        public void Clear()
        {
            ArrPoResults.Clear();
        }

        /// <summary>
        /// Sets the iteration abgebrochen setting what his result set is unusable
        /// </summary>
        public void SetIterationAbgebrochen()
        {
            // Clearing happens before the flag is set, so an aborted iteration leaves no results
            // that the search methods could still report.
            Clear();
            IterationAbgebrochen = true;
        }

        /// <summary>
        /// Gets or sets a value indicating whether iteration abgebrochen.
        /// </summary>
        /// <value>
        /// <c>true</c> if iteration abgebrochen; otherwise, <c>false</c>.
        /// </value>
        public bool IterationAbgebrochen
        {
            get { return bolIterationAbgebrochen; }
            set { bolIterationAbgebrochen = value; }
        }

        /// <summary>
        /// Adds the specified proof data.
        /// </summary>
        /// <param name="bemessungsdaten">The design data.</param>
        /// <param name="bemessungsdaten2">The proof data.</param>
        /// <param name="bemessungsdaten3">The load data.</param>
        public void AddClone(Solmelix.DB682.Design.t_Bemessungsdaten bemessungsdaten,
                             Solmelix.DB682.Design.t_Bemessungsdaten2 bemessungsdaten2,
                             Solmelix.DB682.Design.t_Bemessungsdaten3 bemessungsdaten3)
        {
            // The values returned by CloneManager.Clone are stored, not the objects that were
            // passed in.
            ArrPoResults.Add(new DataEtag(CloneManager.Clone(bemessungsdaten), CloneManager.Clone(bemessungsdaten2),
                                          CloneManager.Clone(bemessungsdaten3)));
        }

        /// <summary>
        /// Gets the maximum anchor loads.
        /// </summary>
        /// <returns>Returns the maximum anchor loads</returns>
        public AnchorLoad GetMaxAnchorLoads()
        {
            return GetMaxAnchorLoads(GetData());
        }

        /// <summary>
        /// Gets the maximum anchor loads.
        /// </summary>
        /// <param name="datas">The data to search</param>
        /// <returns>Returns the maximum anchor loads</returns>
        private static AnchorLoad GetMaxAnchorLoads(IEnumerable<IData> datas)
        {
            Double z = 0;
            Double v = 0;
            foreach (IData data in datas)
                for (Int32 i = 0; i < data.Ng; i++)

                    {
                    // Tension and shear maxima are taken independently, so the returned pair may
                    // come from different anchors or load cases. For anchors (z 3, v 1) and (z 1,
                    // v 5) the result is (3, 5). Both start at 0, so negative loads never show and
                    // an empty set gives (0, 0).
                    z = Math.Max(z, data.Abstandsmontage_vorhanden ? data.Ze_Abstand[i] : data.Ze[i]);
                    v = Math.Max(v, data.Ve[i]);
                    }
            return new AnchorLoad(z, v);
        }

        #endregion
    }
}
