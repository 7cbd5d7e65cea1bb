using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses;
using BaseMasterData.Shared.SmartClasses.LeafClasses;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using BaseMasterData.Shared.Util;
using Seldanix.Decoding.Scanner;
using Xunit;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;

namespace QuasaRio.Tests
{
    // These tests read and set SmartUtil's statics (ProjectConfig, CurrentCulture), so they run alone.
    [CollectionDefinition("Rules", DisableParallelization = true)]
    public class RulesCollection { }

    /// <summary>Gives each test a project config (the running app's, if any) and the invariant culture, and restores what it changed.</summary>
    public abstract class RulesStateTest : IDisposable
    {
        private readonly SmartProjectConfig savedConfig = SmartUtil.ProjectConfig;
        private readonly CultureInfo savedCulture = SmartUtil.CurrentCulture;
        private readonly bool savedEan8 = SmartUtil.ProjectConfig?.AppendEAN8CheckDigitIfMissing ?? false;
        private readonly bool savedEan13 = SmartUtil.ProjectConfig?.AppendEAN13CheckDigitIfMissing ?? false;

        protected RulesStateTest()
        {
            SmartUtil.ProjectConfig ??= new SmartProjectConfig();
            SmartUtil.CurrentCulture = CultureInfo.InvariantCulture;
        }

        public void Dispose()
        {
            SmartUtil.ProjectConfig.AppendEAN8CheckDigitIfMissing = savedEan8;
            SmartUtil.ProjectConfig.AppendEAN13CheckDigitIfMissing = savedEan13;
            SmartUtil.ProjectConfig = savedConfig;
            SmartUtil.CurrentCulture = savedCulture;
        }
    }

    [Collection("Rules")]
    public class DecodingTests : RulesStateTest
    {
        private const char GS = (char)29;

        // A scan arrives as "]<aim id><data>[" inside the typed text; Parse takes out the identifier and the data.
        [Fact]
        public void ParseReadsTheAimIdentifierAndCutsTheScanOutOfTheText()
        {
            string text = "x]]C1" + "0104006381333931[y";
            DecodeEventArgs args = DecodeEventArgs.Parse(ref text, true);
            Assert.Equal("]C1", args.AimIdentifier);
            Assert.Equal(BarcodeType.EAN128, args.CodeType);
            Assert.Equal("0104006381333931", args.BarcodeContent);
            Assert.Equal("xy", text);

            text = "]]d2" + "0104006381333931[";
            Assert.Equal(BarcodeType.Gs1Datamatrix, DecodeEventArgs.Parse(ref text, false).CodeType);
            Assert.Equal("]]d20104006381333931[", text);

            // Without an identifier the data stays whole and the type unknown.
            text = "]ABC-123[";
            DecodeEventArgs plain = DecodeEventArgs.Parse(ref text, false);
            Assert.Equal("ABC-123", plain.BarcodeContent);
            Assert.Equal(BarcodeType.None, plain.CodeType);

            // Typed text without a scan frame is no scan.
            text = "no scan here";
            Assert.Null(DecodeEventArgs.Parse(ref text, true));
            text = "[wrong order]";
            Assert.Null(DecodeEventArgs.Parse(ref text, true));
        }

        // An EAN body one digit short gets its check digit only when the project asks for it.
        [Fact]
        public void ParseAppendsTheMissingEanCheckDigitWhenConfigured()
        {
            SmartUtil.ProjectConfig.AppendEAN8CheckDigitIfMissing = false;
            string text = "]]E0" + "1234567[";
            DecodeEventArgs args = DecodeEventArgs.Parse(ref text, false);
            Assert.Equal(BarcodeType.EAN8, args.CodeType);
            Assert.Equal("1234567", args.BarcodeContent);

            SmartUtil.ProjectConfig.AppendEAN8CheckDigitIfMissing = true;
            SmartUtil.ProjectConfig.AppendEAN13CheckDigitIfMissing = true;
            text = "]]E0" + "1234567[";
            Assert.Equal("12345670", DecodeEventArgs.Parse(ref text, false).BarcodeContent);
            text = "]]E0" + "400638133393[";
            Assert.Equal("4006381333931", DecodeEventArgs.Parse(ref text, false).BarcodeContent);
            text = "]]E0" + "4006381333931[";
            Assert.Equal("4006381333931", DecodeEventArgs.Parse(ref text, false).BarcodeContent);
        }

        // AIM ids: an exact modifier entry wins, otherwise the symbol letter decides; each type maps back to its letter.
        [Fact]
        public void AimIdentifiersMapToBarcodeTypesBothWays()
        {
            Assert.Equal(new[] { BarcodeType.EAN128 }, AimIdentifier.ConvertAimToBarcodeType("]C1"));
            Assert.Equal(new[] { BarcodeType.Code128, BarcodeType.EAN128, BarcodeType.ISBT128 }, AimIdentifier.ConvertAimToBarcodeType("]C3"));
            Assert.Empty(AimIdentifier.ConvertAimToBarcodeType("]y0"));
            Assert.Throws<ArgumentOutOfRangeException>(() => AimIdentifier.ConvertAimToBarcodeType("]C10"));
            Assert.Throws<ArgumentException>(() => AimIdentifier.ConvertAimToBarcodeType("C10"));

            foreach (BarcodeType type in Enum.GetValues(typeof(BarcodeType)))
            {
                char symbol = AimIdentifier.ConvertBarcodeTypeToAimSymbol(type);
                Assert.Contains(type, AimIdentifier.ConvertAimSymbolToBarcodeType(symbol));
            }
            Assert.Equal('X', AimIdentifier.ConvertBarcodeTypeToAimSymbol(BarcodeType.Gs1QRCode));
        }

        // A scan is offered only to the splitters that fit its type and input mode, the first match wins.
        [Fact]
        public void MatchBarcodeToBarcodeSplitterPicksBySymbologyAndInputMode()
        {
            var regexSplitter = new BarcodeSplitter { RegularExpression = "^(?<Article>[0-9]{6})-(?<Batch>[A-Z0-9]+)$", BarcodeTypes = { BarcodeType.Code39 } };
            var gs1Splitter = new GS1BarcodeSplitter { BarcodeParts = { new GS1BarcodePart { GS1Identifier = EGS1Identifier.EAN_NumberOfTradingUnit_01 } } };
            var scanOnly = new BarcodeSplitter { RegularExpression = "^MANUAL$", BarcodeInputMode = BarcodeInputMode.Scan };
            var disabled = new BarcodeSplitter { RegularExpression = ".*", IsEnabledCondition = "2 > 3" };
            var barcode = new Barcode();
            barcode.BarcodeSplitters.AddRange(new BaseBarcodeSplitter[] { disabled, scanOnly, gs1Splitter, regexSplitter });

            Assert.Same(regexSplitter, SmartUtil.MatchBarcodeToBarcodeSplitter(barcode, "123456-AB12", BarcodeType.Code39));
            Assert.Null(SmartUtil.MatchBarcodeToBarcodeSplitter(barcode, "123456-AB12", BarcodeType.Code128));
            Assert.Same(gs1Splitter, SmartUtil.MatchBarcodeToBarcodeSplitter(barcode, "0104006381333931", BarcodeType.EAN128));
            Assert.Null(SmartUtil.MatchBarcodeToBarcodeSplitter(barcode, "MANUAL", BarcodeType.None));
            Assert.Same(scanOnly, SmartUtil.MatchBarcodeToBarcodeSplitter(barcode, "MANUAL", BarcodeType.Code39));
            disabled.IsEnabledCondition = "3 > 2";
            Assert.Same(disabled, SmartUtil.MatchBarcodeToBarcodeSplitter(barcode, "MANUAL", BarcodeType.None));
        }

        // The regex splitter hands each named group to the part of that name.
        [Fact]
        public void RegexSplitterFillsThePartsByGroupName()
        {
            var splitter = new BarcodeSplitter
            {
                RegularExpression = "^(?<Article>[0-9]{6})-(?<Batch>[A-Z0-9]+)$",
                BarcodeParts = { new BarcodePart { Name = "Batch" }, new BarcodePart { Name = "Article" } },
            };
            Assert.True(splitter.CheckMatch("123456-AB12", BarcodeType.Code39));
            Assert.Equal(new[] { "AB12", "123456" }, splitter.MatchedBarcodeParts.Select(x => x.MatchedValue));
            Assert.False(splitter.CheckMatch("12345-AB12", BarcodeType.Code39));
        }

        // GS1: fixed and variable AIs are split, dates formatted (day 00 = first of month), a missing required AI refuses the scan.
        [Fact]
        public void Gs1SplitterSplitsApplicationIdentifiers()
        {
            var gtin = new GS1BarcodePart { GS1Identifier = EGS1Identifier.EAN_NumberOfTradingUnit_01 };
            var expiry = new GS1BarcodePart { GS1Identifier = EGS1Identifier.ExpiryDate_JJMMDD_17, DateFormat = "yyyy-MM-dd" };
            var batch = new GS1BarcodePart { GS1Identifier = EGS1Identifier.Charge_Number_10 };
            var serial = new GS1BarcodePart { GS1Identifier = EGS1Identifier.SerialNumber_21, IsOptional = true };
            var splitter = new GS1BarcodeSplitter { BarcodeParts = { gtin, expiry, batch, serial } };

            Assert.True(splitter.CheckMatch("]C1" + "0104006381333931" + "10ABC123" + GS + "17250500", BarcodeType.EAN128));
            Assert.Equal("04006381333931", gtin.MatchedValue);
            Assert.Equal("ABC123", batch.MatchedValue);
            Assert.Equal("2025-05-01", expiry.MatchedValue);
            Assert.Null(serial.MatchedValue);

            Assert.True(splitter.CheckMatch("0104006381333931" + "17251231" + "10B7" + GS + "21SN42", BarcodeType.Datamatrix));
            Assert.Equal("2025-12-31", expiry.MatchedValue);
            Assert.Equal("B7", batch.MatchedValue);
            Assert.Equal("SN42", serial.MatchedValue);

            // Each part takes its own AI, not one its name merely ends with (AI 10 is not AI 410).
            var gln = new GS1BarcodePart { GS1Identifier = EGS1Identifier.EAN_UCC_GlobalLocationNumber_GoodsRecipient_410 };
            var labelSplitter = new GS1BarcodeSplitter { BarcodeParts = { batch, gln } };
            Assert.True(labelSplitter.CheckMatch("0104006381333931" + "10B7" + GS + "4104012345000009", BarcodeType.EAN128));
            Assert.Equal("B7", batch.MatchedValue);
            Assert.Equal("4012345000009", gln.MatchedValue);

            serial.IsOptional = false;
            Assert.False(splitter.CheckMatch("0104006381333931" + "17251231" + "10B7", BarcodeType.EAN128));
            // A short scan the decoder did not call GS1 is left to other splitters.
            Assert.False(new GS1BarcodeSplitter { BarcodeParts = { new GS1BarcodePart { GS1Identifier = EGS1Identifier.Charge_Number_10 } } }
                .CheckMatch("10ABC", BarcodeType.Code39));
        }

        // HIBC: primary data (labeler, product, unit) and secondary data (expiry by its flag, lot, quantity).
        [Fact]
        public void HibcSplitterReadsPrimaryAndSecondaryData()
        {
            var lic = new HIBCBarcodePart { HIBCIdentifier = EHIBCIdentifier.LIC };
            var reference = new HIBCBarcodePart { HIBCIdentifier = EHIBCIdentifier.REF };
            var primary = new HIBCBarcodeSplitter { BarcodeParts = { lic, reference } };
            Assert.True(primary.CheckMatch("+A999123450X", BarcodeType.Code128));
            Assert.Equal("A999", lic.MatchedValue);
            Assert.Equal("12345", reference.MatchedValue);
            Assert.False(primary.CheckMatch("A999123450X", BarcodeType.Code128));

            var exp = new HIBCBarcodePart { HIBCIdentifier = EHIBCIdentifier.EXP, ExpDateFormat = "yyyy-MM-dd" };
            var lot = new HIBCBarcodePart { HIBCIdentifier = EHIBCIdentifier.LOT };
            var secondary = new HIBCBarcodeSplitter { BarcodeParts = { exp, lot } };
            Assert.True(secondary.CheckMatch("+$$0925LOT1AB", BarcodeType.Code128));
            Assert.Equal("2025-09-01", exp.MatchedValue);
            Assert.Equal("LOT1", lot.MatchedValue);

            Assert.True(secondary.CheckMatch("+$$3250531LOT1AB", BarcodeType.Code128));
            Assert.Equal("2025-05-31", exp.MatchedValue);
            Assert.Equal("LOT1", lot.MatchedValue);

            // Flag 5 (also the plain "+" code) is the year and the day of that year; flag 6 adds the hour.
            Assert.True(secondary.CheckMatch("+25032LOT1AB", BarcodeType.Code128));
            Assert.Equal("2025-02-01", exp.MatchedValue);
            exp.ExpDateFormat = "yyyy-MM-dd HH";
            Assert.True(secondary.CheckMatch("+$$62503214LOT1AB", BarcodeType.Code128));
            Assert.Equal("2025-02-01 14", exp.MatchedValue);

            Assert.Equal(12, HIBCParser.Parse("+$$8123250531LOT1AB").Quantity);
            Assert.Equal("LOT1", HIBCParser.Parse("+$$8123250531LOT1AB").LOT);

            // "+$$+" has the same expiry as "+$$", then the serial number.
            var serial = HIBCParser.Parse("+$$+3250531SN42AB");
            Assert.Equal("250531", serial.EXP);
            Assert.Equal("SN42", serial.SN);
            Assert.Equal("A", serial.L);

            // A primary merged with its secondary keeps the secondary's expiry and quantity.
            var merged = HIBCParser.Parse("+A999123450A").Merge(HIBCParser.Parse("+$$8123250531LOT1AB"));
            Assert.Equal(new DateTime(2025, 5, 31), merged.GetExpDateTime());
            Assert.Equal(12, merged.Quantity);
        }

        // Hiltes: an eight-digit 2 of 5 code whose first digit checks the other seven; a wrong check digit is refused.
        [Fact]
        public void HiltesSplitterChecksTheLeadingCheckDigit()
        {
            var splitter = new HiltesBarcodeSplitter();
            Assert.True(splitter.CheckMatch("71234567", BarcodeType.Code25Interleaved));
            Assert.Throws<ZalraRixException>(() => splitter.CheckMatch("81234567", BarcodeType.ITF));
            Assert.False(splitter.CheckMatch("81234567", BarcodeType.Code128));
            Assert.False(splitter.CheckMatch("7123456", BarcodeType.Code25Interleaved));
        }

        // ISO 15434 format 06: data identifiers 9N, S, 1T and D inside the envelope.
        [Fact]
        public void Asc06SplitterReadsTheFormat06Envelope()
        {
            var product = new ASC06BarcodePart { ASC06Identifier = EASC06Identifier.ProductCode_9N };
            var batch = new ASC06BarcodePart { ASC06Identifier = EASC06Identifier.BatchNumber_1T };
            var expiry = new ASC06BarcodePart { ASC06Identifier = EASC06Identifier.ExpiryDate_D };
            var splitter = new ASC06BarcodeSplitter { BarcodeParts = { product, batch, expiry } };
            string body = "[)>\u001E06\u001D9N110375286414\u001DS12345\u001D1TBATCH7\u001DD20250531";

            Assert.True(splitter.CheckMatch(body + "\u001E\u0004", BarcodeType.Datamatrix));
            Assert.Equal("110375286414", product.MatchedValue);
            Assert.Equal("BATCH7", batch.MatchedValue);
            Assert.Equal("20250531", expiry.MatchedValue);

            Assert.False(splitter.CheckMatch(body, BarcodeType.Code128));
            Assert.False(splitter.CheckMatch("[)>\u001E06\u001D9N110375286414\u001E\u0004", BarcodeType.Datamatrix));
        }

        // HIBC and format 06: a scan lacking a required part is refused even when an optional part fills the count, and
        // one lacking only an optional part is taken.
        [Fact]
        public void SplittersNeedTheRequiredPartsAndSkipMissingOptionalOnes()
        {
            var lic = new HIBCBarcodePart { HIBCIdentifier = EHIBCIdentifier.LIC };
            var lot = new HIBCBarcodePart { HIBCIdentifier = EHIBCIdentifier.LOT, IsOptional = true };
            var hibc = new HIBCBarcodeSplitter { BarcodeParts = { lic, lot } };
            Assert.True(hibc.CheckMatch("+A999123450X", BarcodeType.Code128));
            Assert.False(hibc.CheckMatch("+$$0925LOT1AB", BarcodeType.Code128));

            var product = new ASC06BarcodePart { ASC06Identifier = EASC06Identifier.ProductCode_9N };
            var batch = new ASC06BarcodePart { ASC06Identifier = EASC06Identifier.BatchNumber_1T, IsOptional = true };
            var asc06 = new ASC06BarcodeSplitter { BarcodeParts = { product, batch } };
            Assert.True(asc06.CheckMatch("[)>\u001E06\u001D9N110375286414\u001DS12345\u001E\u0004", BarcodeType.Datamatrix));
            Assert.Equal("110375286414", product.MatchedValue);
            Assert.False(asc06.CheckMatch("[)>\u001E06\u001D1TBATCH7\u001E\u0004", BarcodeType.Datamatrix));
        }
    }
}
