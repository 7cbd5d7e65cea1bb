/*
 * Parses scanner text in which a barcode sits between a ']' and a later '[', optionally led by a
 * three-character AIM identifier, into a DecodeEventArgs holding the content, the likely symbology
 * and its candidates. Parse finds the first ']' and the last '[', reads the AIM identifier when
 * the characters after that ']' fit its pattern, and looks the symbology up through the
 * AimIdentifier class. It then turns a short EAN13 into EAN8, may append an EAN check digit, and
 * can cut the wrapped part out of the caller's string. Two static helpers translate between
 * BarcodeType values and an integer bit mask in which each bit stands for a group of related
 * types, so a round trip can widen a set. The remaining converters forward to AimIdentifier, and
 * IsGS1 sorts types by whether they carry or may carry GS1 data.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BaseMasterData.Shared;
using Seldanix.Decoding.Scanner.Annotations;

namespace Seldanix.Decoding.Scanner
{
    /// <summary>
    /// Event data for one decoded barcode, built either by Parse or by the default constructor;
    /// every property has a public setter, so code that receives an instance can overwrite what
    /// Parse filled in.
    /// </summary>
    public class DecodeEventArgs : EventArgs
    {
        #region Variables
        /// <summary>
        /// Parse takes the first occurrence of this ']' as the start of the wrapped barcode; when
        /// an AIM identifier follows, that identifier begins with a second ']' right after it, as
        /// in "]]E0...".
        /// </summary>
        private const char ParsePrefixChar = ']';
        /// <summary>
        /// Parse takes the last occurrence of this '[' as the end of the wrapped barcode, so a '['
        /// inside the content stays part of the content, just as any ']' after the first one does.
        /// </summary>
        private const char ParseSuffixChar = '[';
        #endregion

        #region Constructor
        /// <summary>
        /// Only CodeType gets a value here; CodeTypesPossible and both strings stay null until
        /// Parse or a caller sets them, and Parse creates the list only when it finds an AIM
        /// identifier.
        /// </summary>
        public DecodeEventArgs()
        {
            CodeType = BarcodeType.None;
        }
        #endregion

        #region Properties
        /// <summary>
        /// Characters between the wrapper marks after any AIM identifier, plus one appended check
        /// digit when Parse completes a short EAN code.
        /// </summary>
        public String BarcodeContent { get; set; }
        /// <summary>
        /// Stays None unless an AIM identifier matched; otherwise it is the first type the lookup
        /// returned, possibly switched from EAN13 to EAN8 by length.
        /// </summary>
        public BarcodeType CodeType { get; set; }
        /// <summary>
        /// Null when Parse found no AIM identifier, and an empty list when an identifier was found
        /// but the lookup returned no types.
        /// </summary>
        public List<BarcodeType> CodeTypesPossible { get; set; }
        /// <summary>
        /// Three characters beginning with ']', for example "]E0", or null when the text carried
        /// none.
        /// </summary>
        public string AimIdentifier { get; set; }
        #endregion

        #region Methods

        /// <summary>
        /// The four Obsolete converters forward unchanged to methods of the same name on the
        /// AimIdentifier class and return exactly their results.
        /// </summary>
        [Obsolete("Use methods from AimIdentifier class")]
        [NotNull]
        public static BarcodeType[] ConvertAimSymbolToBarcodeType(char aimSymbol)
        {
            // The namespace is written out because inside this class the bare name AimIdentifier
            // binds to the string property, not to the class, so the static call would not
            // resolve.
            return Seldanix.Decoding.Scanner.AimIdentifier.ConvertAimSymbolToBarcodeType(aimSymbol);
        }

        [Obsolete("Use methods from AimIdentifier class")]
        public static Int32 ConvertAimSymbolToBkBarcodeFormat(char aimSymbol)
        {
           return Seldanix.Decoding.Scanner.AimIdentifier.ConvertAimSymbolToBkBarcodeFormat(aimSymbol);
        }

        [Obsolete("Use methods from AimIdentifier class")]
        public static char ConvertBarcodeTypeToAimSymbol(BarcodeType barcodeType)
        {
            return Seldanix.Decoding.Scanner.AimIdentifier.ConvertBarcodeTypeToAimSymbol(barcodeType);
        }

        [Obsolete("Use methods from AimIdentifier class")]
        public static char ConvertBkBarcodeFormatToAimSymbol(int bkBarcodeFormat)
        {
            return Seldanix.Decoding.Scanner.AimIdentifier.ConvertBkBarcodeFormatToAimSymbol(bkBarcodeFormat);
        }

        /// <summary>
        /// Expands a bit mask into every BarcodeType its set bits stand for, testing bits from 1 up
        /// to 1048576 in order, so the list follows bit order rather than enum order. A mask of 0,
        /// or one with only higher bits set, gives an empty list. Example: 0x90 = 16 + 128 gives
        /// [Code128, EAN13]; bit 4 alone adds all four Code39 variants.
        /// </summary>
        [NotNull]
        public static List<BarcodeType> ConvertBkBarcodeFormatToBarcodeType(int bkBarcodeFormat)
        {
            List<BarcodeType> barcodeTypes = new List<BarcodeType>();
            if ((bkBarcodeFormat & 1) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Aztec });
            }
            if ((bkBarcodeFormat & 2) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.CODABAR, BarcodeType.CODABARABC,
                                       BarcodeType.CODABARNW7, BarcodeType.CODABARPHT});
            }
            if ((bkBarcodeFormat & 4) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Code39, BarcodeType.Code39CIP,
                                       BarcodeType.Code39FullASCII, BarcodeType.Code39Trioptic});
            }
            if ((bkBarcodeFormat & 8) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Code93 });
            }
            if ((bkBarcodeFormat & 16) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Code128 });
            }
            if ((bkBarcodeFormat & 32) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Datamatrix });
            }
            if ((bkBarcodeFormat & 64) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.EAN8 });
            }
            if ((bkBarcodeFormat & 128) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.EAN13 });
            }
            if ((bkBarcodeFormat & 256) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.ITF, BarcodeType.Code25IATA,
                                       BarcodeType.Code25Datalogic, BarcodeType.Code25Industrial,
                                       BarcodeType.Code25Interleaved, BarcodeType.Code25Matrix});
            }
            if ((bkBarcodeFormat & 512) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Maxicode });
            }
            if ((bkBarcodeFormat & 1024) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.PDF417, BarcodeType.PDF417Micro });
            }
            if ((bkBarcodeFormat & 2048) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.QRCode });
            }
            if ((bkBarcodeFormat & 4096) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Rss, BarcodeType.Gs1Databar14,
                                       BarcodeType.Gs1DatabarLimited });
            }
            if ((bkBarcodeFormat & 8192) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Gs1DatabarExpanded });
            }
            if ((bkBarcodeFormat & 16384) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.UPCA });
            }
            if ((bkBarcodeFormat & 32768) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.UPCE, BarcodeType.UPCE1 });
            }
            // This single bit covers all ten EAN and UPC add-on types, so any one add-on folded by
            // ConvertBarcodeTypeToBkBarcodeFormat comes back here as the whole group of ten.
            if ((bkBarcodeFormat & 65536) != 0)
            {
                barcodeTypes.AddRange(new[] {   BarcodeType.EAN8AddOn2, BarcodeType.EAN8AddOn5,
                                           BarcodeType.EAN13AddOn2, BarcodeType.EAN13AddOn5,
                                           BarcodeType.UPCAAddOn2, BarcodeType.UPCAAddOn5,
                                           BarcodeType.UPCEAddOn2, BarcodeType.UPCEAddOn5,
                                           BarcodeType.UPCE1AddOn2, BarcodeType.UPCE1AddOn5});
            }
            if ((bkBarcodeFormat & 131072) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.MSI });
            }
            if ((bkBarcodeFormat & 262144) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Plessey });
            }
            if ((bkBarcodeFormat & 524288) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.IntelligentMailBarcode });
            }
            if ((bkBarcodeFormat & 1048576) != 0)
            {
                barcodeTypes.AddRange(new[] { BarcodeType.Code11 });
            }

            return barcodeTypes;
        }

        /// <summary>
        /// Folds types into a mask by OR-ing the group bit of each, so duplicates or several
        /// members of one group set that bit once. Example: [EAN13, Code128, Code39CIP] gives 0x80
        /// | 0x10 | 0x04 = 0x94 = 148, and expanding 148 yields six types: the four Code39
        /// variants, then Code128, then EAN13.
        /// </summary>
        public static Int32 ConvertBarcodeTypeToBkBarcodeFormat([NotNull] IEnumerable<BarcodeType> barcodeTypes)
        {
            // A null sequence throws before any work; otherwise the input is enumerated exactly
            // once.
            if (barcodeTypes == null)
            {
                throw new ArgumentNullException("barcodeTypes");
            }
            int barcodeTypesFlag = 0;
            foreach (BarcodeType codeType in barcodeTypes)
            {
                // Cases that only break, and members not listed at all (None, Gs1Datamatrix,
                // Gs1QRCode, DotCode), contribute no bit. An empty input, or one made only of such
                // types, returns 0. UPCAAddOn2 and UPCAAddOn5 set 65536, the bit that expands to
                // include them.
                switch (codeType)
                {
                    // The hex literals in this switch equal the decimal bits tested in
                    // ConvertBkBarcodeFormatToBarcodeType (0x00020000 is 131072 for MSI); a new
                    // bit needs a branch in both methods, or a type folded into it will not expand
                    // back.
                    case BarcodeType.Aztec:
                        barcodeTypesFlag |= 0x00000001;
                        break;

                    case BarcodeType.AztecMesa:
                        break;

                    case BarcodeType.BC412:
                        break;

                    case BarcodeType.CDBLKAStandard:
                        break;

                    case BarcodeType.CDBLKFEAN:
                        break;

                    case BarcodeType.CDBLKFStandard:
                        break;

                    case BarcodeType.CodablockF:
                        break;

                    case BarcodeType.CODABAR:
                    case BarcodeType.CODABARABC:
                    case BarcodeType.CODABARNW7:
                    case BarcodeType.CODABARPHT:
                        barcodeTypesFlag |= 0x00000002;
                        break;

                    case BarcodeType.Code16k:
                        break;

                    case BarcodeType.Code25CIPHR:
                        break;

                    case BarcodeType.Code25:
                        break;

                    case BarcodeType.Code32:
                        break;

                    case BarcodeType.Code39:
                    case BarcodeType.Code39CIP:
                    case BarcodeType.Code39Trioptic:
                    case BarcodeType.Code39FullASCII:
                        barcodeTypesFlag |= 0x00000004;
                        break;

                    case BarcodeType.Code49:
                        break;

                    case BarcodeType.Code93:
                        barcodeTypesFlag |= 0x00000008;
                        break;

                    case BarcodeType.Code128:
                        barcodeTypesFlag |= 0x00000010;
                        break;

                    case BarcodeType.CompositeCode:
                        break;

                    case BarcodeType.CueCatCode:
                        break;

                    case BarcodeType.Datamatrix:
                        barcodeTypesFlag |= 0x00000020;
                        break;

                    case BarcodeType.DeltaIBM:
                        break;

                    case BarcodeType.EAN8:
                        barcodeTypesFlag |= 0x00000040;
                        break;

                    case BarcodeType.EAN128:
                        break;

                    case BarcodeType.EAN13:
                        barcodeTypesFlag |= 0x00000080;
                        break;

                    case BarcodeType.EANBookland:
                        break;

                    case BarcodeType.EANUCCComposite:
                        break;

                    case BarcodeType.Code25Datalogic:
                    case BarcodeType.Code25IATA:
                    case BarcodeType.Code25Industrial:
                    case BarcodeType.Code25Interleaved:
                    case BarcodeType.Code25Matrix:
                    case BarcodeType.ITF:
                        barcodeTypesFlag |= 0x00000100;
                        break;

                    case BarcodeType.ISBT128:
                        break;

                    case BarcodeType.ISBT127CON:
                        break;

                    // MSI appears out of bit order in the switch but uses 0x00020000, the same bit
                    // its branch in the reverse converter tests.
                    case BarcodeType.MSI:
                        barcodeTypesFlag |= 0x00020000;
                        break;

                    case BarcodeType.Matrix2of5:
                        break;

                    case BarcodeType.Maxicode:
                        barcodeTypesFlag |= 0x00000200;
                        break;

                    case BarcodeType.Nixdorf:
                        break;

                    case BarcodeType.Ocr:
                        break;

                    case BarcodeType.PDF417:
                    case BarcodeType.PDF417Micro:
                        barcodeTypesFlag |= 0x00000400;
                        break;

                    case BarcodeType.Pako:
                        break;

                    case BarcodeType.Plessey:
                        barcodeTypesFlag |= 0x00040000;
                        break;

                    case BarcodeType.PostalAustralian:
                        break;

                    case BarcodeType.PostalCanadian:
                        break;

                    case BarcodeType.PostalChina:
                        break;

                    case BarcodeType.PostalDutch:
                        break;

                    case BarcodeType.PostBar:
                        break;

                    case BarcodeType.PlanetUS:
                        break;

                    case BarcodeType.PosiCode:
                        break;

                    case BarcodeType.PostalJapanese:
                        break;

                    case BarcodeType.PostalKorea:
                        break;

                    case BarcodeType.PostNetUS:
                        break;

                    case BarcodeType.PresseyAnker:
                        break;

                    case BarcodeType.PostalUK:
                        break;

                    case BarcodeType.Reserved53:
                        break;

                    case BarcodeType.CouponCode:
                        break;

                    case BarcodeType.QRCode:
                        barcodeTypesFlag |= 0x00000800;
                        break;

                    case BarcodeType.Rss:
                    case BarcodeType.Gs1Databar14:
                    case BarcodeType.Gs1DatabarLimited:
                        barcodeTypesFlag |= 0x00001000;
                        break;

                    case BarcodeType.Gs1DatabarExpanded:
                        barcodeTypesFlag |= 0x00002000;
                        break;

                    case BarcodeType.SFT:
                        break;

                    case BarcodeType.Telpen:
                        break;

                    case BarcodeType.UPCE:
                    case BarcodeType.UPCE1:
                        barcodeTypesFlag |= 0x00008000;
                        break;

                    case BarcodeType.UPCEAddOn2:
                    case BarcodeType.UPCEAddOn5:
                    case BarcodeType.UPCE1AddOn2:
                    case BarcodeType.UPCE1AddOn5:
                        barcodeTypesFlag |= 0x00010000;
                        break;

                    case BarcodeType.UPCA:
                        barcodeTypesFlag |= 0x00004000;
                        break;

                    case BarcodeType.UPCAAddOn2:
                    case BarcodeType.UPCAAddOn5:
                        barcodeTypesFlag |= 0x00010000;
                        break;

                    case BarcodeType.UPCD:
                        break;

                    case BarcodeType.ZWA:
                        break;

                    case BarcodeType.ZWB:
                        break;

                    case BarcodeType.ZWC:
                        break;

                    case BarcodeType.Pharmacode39:
                        break;

                    case BarcodeType.EAN8AddOn2:
                    case BarcodeType.EAN8AddOn5:
                    case BarcodeType.EAN13AddOn2:
                    case BarcodeType.EAN13AddOn5:
                        barcodeTypesFlag |= 0x00010000;
                        break;

                    case BarcodeType.Code11:
                        barcodeTypesFlag |= 0x00100000;
                        break;

                    case BarcodeType.IntelligentMailBarcode:
                        barcodeTypesFlag |= 0x00080000;
                        break;
                }
            }

            return barcodeTypesFlag;
        }

        /// <summary>
        /// Returns null, leaving text as it was, when there is no '[' or no ']', or when the last
        /// '[' comes before the first ']'. The ref parameter is reassigned only when
        /// removeBarcodeFromText is true.
        /// </summary>
        [CanBeNull]
        public static DecodeEventArgs Parse([NotNull] ref String text, bool removeBarcodeFromText)
        {
            if (text == null)
            {
                throw new ArgumentNullException("text");
            }
            // Despite the variable name this is the invariant culture, used below so that
            // upper-casing the hex digit does not depend on the thread's culture settings.
            CultureInfo currentCulture = CultureInfo.InvariantCulture;
            int lastOpening = text.LastIndexOf(ParseSuffixChar);
            if (lastOpening < 0)
            {
                return null;
            }
            int firstClosing = text.IndexOf(ParsePrefixChar);
            if (firstClosing < 0 || lastOpening < firstClosing)
            {
                return null;
            }
            // startIndex is the last content character, just before the closing '['; endIndex is
            // the first one, just after the ']', and moves past an AIM identifier if one is found.
            int startIndex = lastOpening - 1;
            int endIndex = firstClosing + 1;

            DecodeEventArgs args = new DecodeEventArgs();
            // The AIM test reads up to index firstClosing + 3, so it runs only when that index
            // exists; shorter text keeps endIndex and gets no identifier, leaving CodeType None
            // and CodeTypesPossible null.
            if (text.Length > firstClosing + 3)
            {
                // An identifier is accepted when the character after the first ']' is another ']',
                // the next is one of the listed letters, and the one after that is a hex digit in
                // either case.
                char c3 = text[firstClosing + 2];
                //test if c2 == ']'
                if ((text[firstClosing + 1] == ParsePrefixChar)
                    && "ABCDEFGHIJKLMNOPQRSTUXZabcdefghijklmnopqrstuvwxyz".IndexOf(c3) > -1
                    && "0123456789ABCDEF".IndexOf(Char.ToUpper(text[firstClosing + 3], currentCulture)) > -1)
                {
                    //import AIM id
                    endIndex = firstClosing + 4;
                    // The stored identifier includes its leading ']', so "x]]E0...[" yields "]E0",
                    // and content then starts four characters after the first ']'.
                    args.AimIdentifier = text.Substring(firstClosing + 1, 3);

                    // The first entry of the lookup becomes CodeType and the whole array becomes
                    // CodeTypesPossible; an empty result leaves CodeType at None.
                    BarcodeType[] aimIds = Seldanix.Decoding.Scanner.AimIdentifier.ConvertAimToBarcodeType(args.AimIdentifier);
                    args.CodeTypesPossible = new List<BarcodeType>();
                    if (aimIds.Length > 0)
                    {
                        args.CodeType = aimIds[0];
                        args.CodeTypesPossible.AddRange(aimIds);
                    }
                }
                else
                {
                    // Same value endIndex already had, so without an identifier the content starts
                    // right after the first ']'.
                    endIndex = firstClosing + 1;
                }
            }

            // Worked example: in "x]]E04006381333931[y" firstClosing is 1 and lastOpening is 18,
            // so endIndex is 5, startIndex is 17 and charCount is 13, giving "4006381333931". In
            // "a]123[b" no identifier matches, endIndex is 2, startIndex is 4 and the content is
            // "123"; "][" gives empty content.
            int charCount = startIndex - endIndex + 1;
            args.BarcodeContent = text.Substring(endIndex, charCount); 

            //Check if ean8 or ean 13 is used for ean8
            if (args.CodeType == BarcodeType.EAN13 && args.BarcodeContent.Length.In(7, 8))
            {
                args.CodeType = BarcodeType.EAN8;
            }

            // A digit is appended only when the project setting for that type is on and the
            // content is exactly one short of a full code, 7 characters for EAN8 or 12 for EAN13;
            // any other length or type is left as read.
            if ((BaseMasterData.Shared.Util.SmartUtil.ProjectConfig.AppendEAN8CheckDigitIfMissing && args.CodeType == BarcodeType.EAN8 && args.BarcodeContent.Length == 7)
                || (BaseMasterData.Shared.Util.SmartUtil.ProjectConfig.AppendEAN13CheckDigitIfMissing && args.CodeType == BarcodeType.EAN13 && args.BarcodeContent.Length == 12))
            {
                args.BarcodeContent += BaseMasterData.Shared.Util.SmartHelper.CalculateEANCheckDigit(args.BarcodeContent);
            }

            // Without removal the caller's string stays as it was and only the parsed result is
            // returned.
            if (!removeBarcodeFromText)
            {
                return args;
            }

            // The removed span runs from the first ']' through the last '[', both marks and any
            // AIM identifier included. Example: "x]]E04006381333931[y" gives 18 - 1 + 1 = 18
            // characters removed from index 1, leaving "xy".
            int removeLength = lastOpening - firstClosing + 1;
            text = text.Remove(firstClosing, removeLength); //remove barcode from text
            return args;
        }

        /// <summary>
        /// True for the five GS1-specific types and also for EAN128, Datamatrix and Code128, which
        /// may or may not carry GS1 data, so true does not prove GS1 content; every other type
        /// gives false. A new list is built on each call.
        /// </summary>
        public static bool IsGS1(BarcodeType barcodeType) 
        {
            return new List<BarcodeType>() { BarcodeType.Gs1Databar14, // GS1 Databar 14
                                        BarcodeType.Gs1DatabarExpanded, //GS1 Databar Expanded
                                        BarcodeType.Gs1DatabarLimited, //GS1 Databar Limited
                                        BarcodeType.Gs1Datamatrix, //GS1 Datamatrix ver. 200 => "]d2]C1" as AIM Identifier
                                        BarcodeType.Gs1QRCode, //GS1 QR Code
                                        //the following barcode types may be GS1
                                        BarcodeType.EAN128, //EAN 128
                                        BarcodeType.Datamatrix, //normal Datamatrix
                                        BarcodeType.Code128 //Code128
            }.Contains(barcodeType);
        }
        #endregion

        #region BarcodeType
        [Serializable] //using Serializable attribute to be able to serialize & deserialize app settings
        public enum BarcodeType
        {
            /// <summary>
            /// None is the value a new DecodeEventArgs starts with and the one Parse keeps when no
            /// AIM identifier matched a type.
            /// </summary>
            None = 0,

            // 2D types
            Aztec = 1,
            /// <summary>
            /// Like many members below, AztecMesa through CodablockF reach no bit in
            /// ConvertBarcodeTypeToBkBarcodeFormat, so they are lost when a set of types is folded
            /// into a mask.
            /// </summary>
            AztecMesa = 2,
            BC412 = 3,
            CDBLKAStandard = 4,
            CDBLKFEAN = 5,
            CDBLKFStandard = 6,
            CodablockF = 7,

            // 1D types
            CODABAR = 8,
            CODABARABC = 9,
            CODABARNW7 = 10,
            CODABARPHT = 11,
            Code11 = 12,
            Code16k = 13,
            Code25CIPHR = 14,
            Code25Datalogic = 15,
            Code25IATA = 16,
            Code25Industrial = 17,
            Code25Interleaved = 18,
            Code25Matrix = 19,
            Code25 = 20,
            Code32 = 21,
            Code39 = 22,
            Code39CIP = 23,
            Code39Trioptic = 24,
            Code39FullASCII = 25,
            Code49 = 26,
            Code93 = 27,
            Code128 = 28,
            CompositeCode = 29,
            CueCatCode = 30,
            Datamatrix = 31,
            DeltaIBM = 32,
            EAN8 = 33,
            EAN8AddOn2 = 34,
            EAN8AddOn5 = 35,
            EAN128 = 36,
            EAN13 = 37,
            EAN13AddOn2 = 38,
            EAN13AddOn5 = 39,
            EANBookland = 40,
            EANUCCComposite = 41,
            ITF = 42,
            MSI = 43,
            ISBT128 = 44,
            ISBT127CON = 45,
            Matrix2of5 = 46,
            Maxicode = 47,
            Nixdorf = 48,
            Ocr = 49,
            PDF417 = 50,
            PDF417Micro = 51,
            Pako = 52,
            Plessey = 53,
            PlanetUS = 54,
            PresseyAnker = 55,
            PostNetUS = 56,
            PostalAustralian = 57,
            PostalJapanese = 58,
            PostalUK = 59,
            PostalCanadian = 60,
            PostalChina = 61,
            PostalDutch = 62,
            PostalKorea = 63,
            PostBar = 64,
            PosiCode = 65,
            Reserved53 = 66,
            CouponCode = 67,
            QRCode = 68,
            Rss = 69,
            SFT = 70,
            Telpen = 71,
            UPCE = 72,
            UPCEAddOn2 = 73,
            UPCEAddOn5 = 74,
            UPCE1 = 75,
            UPCE1AddOn2 = 76,
            UPCE1AddOn5 = 77,
            UPCA = 78,
            UPCAAddOn2 = 79,
            UPCAAddOn5 = 80,
            UPCD = 81,
            ZWA = 82,
            ZWB = 83,
            ZWC = 84,
            Gs1Databar14 = 85, // GS1 Databar 14
            Gs1DatabarLimited = 86, //GS1 Databar Limited
            Gs1DatabarExpanded = 87, //GS1 Databar Expanded
            Pharmacode39 = 88,
            IntelligentMailBarcode = 89,
            /// <summary>
            /// Gs1Datamatrix and Gs1QRCode count as GS1 in IsGS1, while their plain Datamatrix and
            /// QRCode counterparts are the ones that own mask bits.
            /// </summary>
            Gs1Datamatrix = 90, //GS1 Datamatrix ver. 200 => "]d2]C1" as AIM Identifier
            Gs1QRCode = 91, //GS1 QR Code
            DotCode = 92,
        }
        #endregion
    }
}
