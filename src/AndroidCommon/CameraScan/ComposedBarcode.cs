/*
 * Templates for results composed from several separately scanned barcodes. Each template lists
 * parts, and a part matches a scan by symbology, regex and an optional GS1-parse check, optionally
 * after stripping control characters. IsPartOfTemplate tests whether one scan belongs to a
 * template, and IsMatch assigns a full set of scans to parts in part order and formats them
 * through ResultFormat. A shared template list is kept in a static property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;

using BaseMasterData.Shared.Util;

using Com.Codecorp.CortexDecoderLibrary;

namespace AndroidCommon.CameraScan
{
    public class ComposedBarcodeTemplates : List<ComposedBarcodeTemplate>
    {
        #region Properties

        /// <summary>
        /// Global template list that any code can replace through the public setter.
        /// </summary>
        public static ComposedBarcodeTemplates Instance { get; set; }

        #endregion
    }

    public class ComposedBarcodeTemplate
    {
        #region Properties

        public List<ComposedBarcodeTemplatePart> ComposedBarcodeParts { get; set; }
        public string ResultFormat { get; set; }
        public SymbologyType ResultBarcodeType { get; set; }

        #endregion

        #region Methods
        
        /// <summary>
        /// True when the scan fits any one part; numberOfBarcodes is then the total part count,
        /// meaning how many scans make a full composite, and 0 otherwise.
        /// </summary>
        public virtual bool IsPartOfTemplate(string barcode, SymbologyType symbologyType, out int numberOfBarcodes)
        {
            if (this.ComposedBarcodeParts.Any(x => x.IsMatch(barcode, symbologyType)))
            {
                numberOfBarcodes = this.ComposedBarcodeParts.Count;
                return true;
            }

            numberOfBarcodes = 0;
            return false;
        }

        public virtual bool IsMatch(string[] barcodes, SymbologyType[] symbologyTypes, out string resultBarcode)
        {
            // The scan count must equal the part count exactly; symbologyTypes is indexed in
            // parallel and must be at least as long as barcodes.
            if (barcodes.Length != this.ComposedBarcodeParts.Count)
            {
                resultBarcode = "";
                return false;
            }

            var barcodeDataList = barcodes.ToList();
            var symbologyTypeList = symbologyTypes.ToList();
            var orderdBarcodeDataList = new List<string>();

            // Parts are filled in order, each taking the first remaining scan that matches it. A
            // consumed scan is removed so it cannot fill a second part, and no reassignment is
            // tried if a later part finds nothing. For example, parts A and B with scans [b1, a1]
            // yield the order [a1, b1].
            foreach (var part in this.ComposedBarcodeParts)
            {
                var partMatched = false;

                for (int i = 0; i < barcodeDataList.Count; i++)
                {
                    if (part.IsMatch(barcodeDataList[i], symbologyTypeList[i]))
                    {
                        if (part.RemoveGS)
                        {
                            // The stored value drops every control character, not only GS, so the
                            // formatted result holds the cleaned data.
                            barcodeDataList[i] = new string(barcodeDataList[i].Where(c => !char.IsControl(c)).ToArray());
                        }

                        orderdBarcodeDataList.Add(barcodeDataList[i]);
                        barcodeDataList.RemoveAt(i);
                        symbologyTypeList.RemoveAt(i);
                        partMatched = true;
                        break;
                    }
                }

                if (!partMatched)
                {
                    resultBarcode = "";
                    return false;
                }
            }

            // Scans are placed into ResultFormat by part order: format "{0}{1}" with the ordered
            // list [a1, b1] gives "a1b1".
            resultBarcode = string.Format(this.ResultFormat, orderdBarcodeDataList.ToArray());
            return true;
        }
        #endregion
    }

    public class ComposedBarcodeTemplatePart
    {
        #region Properties

        public SymbologyType SymbologyType { get; set; }
        public string Regex { get; set; }
        public bool Gs1Parsable { get; set; }
        public bool RemoveGS { get; set; }
        #endregion

        #region Methods
        public bool IsMatch(string barcode, SymbologyType symbologyType)
        {
            // Stripping happens before both the regex and the GS1 check, so the pattern must match
            // data without control characters.
            if (this.RemoveGS)
            {
                barcode = new string(barcode.Where(c => !char.IsControl(c)).ToArray());
            }

            var parsedData = GS1Parser.Parse(barcode);

            // All three conditions must hold. The GS1 parse result only matters when Gs1Parsable
            // is set, and the regex is not anchored unless its pattern is.
            var isMatch = symbologyType == this.SymbologyType &&
                          new Regex(this.Regex).IsMatch(barcode) &&
                          (!this.Gs1Parsable || parsedData.Count > 0);

            return isMatch;
        }
        #endregion
    }
}
