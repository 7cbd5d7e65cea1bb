/*
 * Gathers stateless helpers used across the app: hashing to hex text, quote and control-character
 * escaping driven by `SmartUtil.ProjectConfig`, turning text into typed values via reflection,
 * rounding, colour parsing, barcode check digits, and mapping three scanner libraries' symbology
 * codes onto one shared `BarcodeType`. The only state kept is a pair of lazily created hash
 * providers that `GetMd5` and `GetSha1` reuse between calls. The `ConvertStringToType` overloads
 * chain: the `MemberInfo` overload resolves the member's type and hands off to the `Type`
 * overload. `GetColorFromString` hands `#`-prefixed input to `GetColorFromHexValue`.
 * `GetSaltedSHA1` and `BinaryToHex` likewise work as a pair, and so do `RemoveBinaryNulls` and
 * `CharEnumerableToString`.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using BaseMasterData.Shared.Enums;
using ScanditBarcodePicker.Android.Recognition;
using BarcodeType = Seldanix.Decoding.Scanner.DecodeEventArgs.BarcodeType;


namespace BaseMasterData.Shared.Util
{
    public static class SmartHelper
    {
        /// <summary>
        /// Created on the first `GetMd5` call and reused by every later call; `GetSaltedSHA1` does
        /// not use it and builds its own SHA-1 provider instead.
        /// </summary>
        private static MD5CryptoServiceProvider md5CryptoServiceProvider;
        private static SHA1CryptoServiceProvider sha1CryptoServiceProvider;

        /// <summary>
        /// Returns the digest as lowercase hex, two characters per byte, so an MD5 result is always
        /// 32 characters; a byte of 0x0A becomes "0a". `BinaryToHex` gives uppercase instead, so
        /// the two outputs differ in case.
        /// </summary>
        public static String GetMd5(byte[] plainText)
        {
            if (md5CryptoServiceProvider == null)
            {
                md5CryptoServiceProvider = new MD5CryptoServiceProvider();
            }

            var computeHash = md5CryptoServiceProvider.ComputeHash(plainText);
            var hashFromPlainText = new StringBuilder();

            foreach (var _byte in computeHash)
            {
                hashFromPlainText.Append(_byte.ToString("x2"));
            }

            return hashFromPlainText.ToString();
        }

        /// <summary>
        /// Works like `GetMd5` but with the cached SHA-1 provider, so the lowercase hex string is
        /// 40 characters long.
        /// </summary>
        public static String GetSha1(byte[] plainText)
        {
            if (sha1CryptoServiceProvider == null)
            {
                sha1CryptoServiceProvider = new SHA1CryptoServiceProvider();
            }

            var computeHash = sha1CryptoServiceProvider.ComputeHash(plainText);
            var hashFromPlainText = new StringBuilder();

            foreach (var _byte in computeHash)
            {
                hashFromPlainText.Append(_byte.ToString("x2"));
            }

            return hashFromPlainText.ToString();
        }

        /// <summary>
        /// Lengths are compared first so that the indexer `array2[j]` is never read past its end;
        /// `Where` then keeps every position whose bytes differ, and the arrays are equal when no
        /// such position exists. Passing null for either array throws on `.Length`.
        /// </summary>
        public static bool CompareByteArrays(byte[] array1, byte[] array2)
        {
            return array1.Length == array2.Length && !array1.Where((i, j) => i != array2[j]).Any();
        }

        public static void Swap<T>(ref T left, ref T right)
        {
            var temp = left;
            left = right;
            right = temp;
        }

        public static string EscapeChars(this string input)
        {
            if (input == null) return null;

            // Quotes are doubled unless every run of them is already of even length, so an
            // escaped value is not escaped twice. "O'Neil" becomes "O''Neil" and "a'b'c" becomes
            // "a''b''c", while "O''Neil" is returned with its quotes unchanged.
            if (input.Replace("''", "").Contains("'"))
            {
                input = input.Replace("'", "''");
            }

            // Character 29 is the ASCII group separator; it is removed from the text entirely
            // rather than escaped.
            if (SmartUtil.ProjectConfig.ReplaceGroupSeparator)
            {
                input = input.Replace(((Char)29).ToString(), "");
            }

            // Each configured entry is cast to a `char` and every occurrence of it is deleted, in
            // list order, after quote doubling has already run.
            if (SmartUtil.ProjectConfig.EscapeChars != null)
            {
                foreach (var escapeChar in SmartUtil.ProjectConfig.EscapeChars)
                {
                    input = input.Replace(((Char)escapeChar).ToString(), "");
                }
            }

            return input;
        }

        /// <summary>
        /// `Type.GetType` only finds names that are assembly-qualified or live in the calling
        /// assembly or core library. The fallback searches each loaded assembly in turn with
        /// case-insensitive matching and no throwing, and the first hit wins. Null means no loaded
        /// assembly has the name.
        /// </summary>
        public static Type GetType(string typeName)
        {
            var type = Type.GetType(typeName);
            if (type != null) return type;

            foreach (var asm in AppDomain.CurrentDomain.GetAssemblies())
            {
                type = asm.GetType(typeName, false, true);
                if (type != null) return type;
            }

            return null;
        }

        /// <summary>
        /// Any member that is not a field is cast to `PropertyInfo`, so only fields and properties
        /// may be passed; a method or event would throw `InvalidCastException`.
        /// </summary>
        public static object ConvertStringToType(MemberInfo memberInfo, string text)
        {
            var mType = memberInfo.MemberType == MemberTypes.Field ? ((FieldInfo)memberInfo).FieldType : ((PropertyInfo)memberInfo).PropertyType;

            return ConvertStringToType(mType, text);
        }

        /// <summary>
        /// Dispatches on the type's full name, so `int` and `int?` share a branch and both yield a
        /// plain boxed value. Int32, Double and Decimal parse with the invariant culture, so "1.5"
        /// reads as one and a half on any device. Boolean, DateTime and Char use the `Convert`
        /// overloads without a culture argument. Every type not listed is treated as an enum.
        /// </summary>
        public static object ConvertStringToType(Type type, string text)
        {
            var typeName = type.ToString();

            switch (typeName)
            {
                case "System.String":
                    return text;
                case "System.Int32":
                case "System.Nullable`1[System.Int32]":
                    return Convert.ToInt32(text, CultureInfo.InvariantCulture);
                case "System.Double":
                case "System.Nullable`1[System.Double]":
                    return Convert.ToDouble(text, CultureInfo.InvariantCulture);
                case "System.Boolean":
                case "System.Nullable`1[System.Boolean]":
                    return Convert.ToBoolean(text);
                case "System.Decimal":
                case "System.Nullable`1[System.Decimal]":
                    return Convert.ToDecimal(text, CultureInfo.InvariantCulture);
                case "System.DateTime":
                case "System.Nullable`1[System.DateTime]":
                    return Convert.ToDateTime(text);
                case "System.Char":
                case "System.Nullable`1[System.Char]":
                    return Convert.ToChar(text);
                // Enum names match case-insensitively; text that names no member falls back to a
                // member called "none". That fallback throws too if the type is not an enum or has
                // no such member.
                default:
                    try
                    {
                        return Enum.Parse(type, text, true);
                    }
                    catch
                    {
                        return Enum.Parse(type, "none", true);
                    }
            }
        }

        /// <summary>
        /// Unlike `GetDefaultValue`, a string yields `String.Empty` rather than null. Any other
        /// type gets a new instance from its public parameterless constructor, or null when none
        /// exists because of the `?.`.
        /// </summary>
        public static object GetNewInstanceOfType(this Type type)
        {
            if (type == typeof(Double))
            {
                return 0.0;
            }

            if (type == typeof(Int32))
            {
                return 0;
            }

            if (type == typeof(String))
            {
                return String.Empty;
            }

            if (type == typeof(Boolean))
            {
                return false;
            }

            if (type == typeof(Char))
            {
                return '\0';
            }

            return type.GetConstructor(new Type[0])?.Invoke(new object[0]);
        }

        /// <summary>
        /// Non-nullable value types get their zeroed value, for example 0 for `int` or
        /// `DateTime.MinValue`. Reference types and `Nullable&lt;T&gt;` get null.
        /// </summary>
        public static object GetDefaultValue(Type type)
        {
            if (type.IsValueType && Nullable.GetUnderlyingType(type) == null)
            {
                return Activator.CreateInstance(type);
            }

            return null;
        }

        /// <summary>
        /// Null and empty both return `String.Empty`, whereas `GetFirstCharToUpper` passes null
        /// back unchanged.
        /// </summary>
        public static String FirstCharToLower(String s)
        {
            if (String.IsNullOrEmpty(s))
                return String.Empty;

            var c = s.ToCharArray();
            c[0] = Char.ToLower(c[0]);
            return new String(c);
        }

        /// <summary>
        /// The check uses the compile-time `T`, not the runtime type. An `int` passed through an
        /// `object` variable therefore returns true, because `T` is `object`.
        /// </summary>
        public static bool IsNullable<T>(T obj)
        {
            if (obj == null) return true; // obvious
            var t = typeof(T);
            if (!t.IsValueType) return true; // ref-type
            return Nullable.GetUnderlyingType(t) != null; // Nullable<T>
        }

        /// <summary>
        /// Reads a public property named `Instance` from the object's runtime type. It returns null
        /// both when no such property exists and when the value is not a `T`. A null `obj` throws
        /// on `GetType`.
        /// </summary>
        public static T Cast<T>(object obj) where T : class
        {
            var property = obj.GetType().GetProperty("Instance");

            if (property != null)
            {
                return property.GetValue(obj, null) as T;
            }

            return null;
        }

        /// <summary>
        /// Makes an independent copy by a binary serialize/deserialize round trip, so every object
        /// in the graph must be serializable. The stream position is rewound first; otherwise
        /// deserialization would start reading at the end of the written data.
        /// </summary>
        public static object DeepClone(object obj)
        {
            using (var ms = new MemoryStream())
            {
                var formatter = new BinaryFormatter();
                formatter.Serialize(ms, obj);
                ms.Position = 0;

                return formatter.Deserialize(ms);
            }
        }

        /// <summary>
        /// Rounds halves away from zero. It scales by 10^decimals, adds or subtracts 0.5, truncates
        /// with the long cast and scales back. For 2.345 at two decimals: 234.5 + 0.5 = 235 → 2.35.
        /// For -2.345: -234.5 - 0.5 = -235 → -2.35. The 0–8 limit keeps the factor inside `int`. A
        /// scaled value beyond the `long` range throws `OverflowException` on the cast.
        /// </summary>
        public static decimal CommercialRound(decimal number, int decimals)
        {
            if (decimals < 0 || decimals > 8)
            {
                throw new ArgumentOutOfRangeException("decimals must be between 0 and 8", "decimals");
            }

            int factor = (int)Math.Pow(10, decimals);
            decimal next = number * factor;
            decimal fixer = (next >= 0) ? 0.50000000m : -0.50000000m;
            next = (long)(next + fixer);

            return next / factor;
        }
        
        /// <summary>
        /// Booleans are centred, int/double/decimal are right-aligned and everything else is
        /// left-aligned. `Nullable.GetUnderlyingType` lets `int?` or `bool?` columns align like
        /// their plain types.
        /// </summary>
        public static EDataGridHorizontalAlignment ReplaceDataGridColumnAutoAlignment(Type columnType)
        {
            EDataGridHorizontalAlignment eDataGridHorizontalAlignment;

            if (columnType == typeof(bool) || (Nullable.GetUnderlyingType(columnType) == typeof(bool)))
            {
                eDataGridHorizontalAlignment = EDataGridHorizontalAlignment.Center;
            }
            else if (columnType == typeof(int)
                     || columnType == typeof(double)
                     || columnType == typeof(decimal)
                     || (Nullable.GetUnderlyingType(columnType) == typeof(int))
                     || (Nullable.GetUnderlyingType(columnType) == typeof(double))
                     || (Nullable.GetUnderlyingType(columnType) == typeof(decimal)))
            {
                eDataGridHorizontalAlignment = EDataGridHorizontalAlignment.Right;
            }
            else
            {
                eDataGridHorizontalAlignment = EDataGridHorizontalAlignment.Left;
            }

            return eDataGridHorizontalAlignment;
        }
        
        /// <summary>
        /// `Encoding.UTF8` writes a byte-order mark preamble, whereas `UTF8WithoutBOM` builds a
        /// UTF-8 encoding with that preamble switched off. Any enum value without its own case
        /// falls to `Encoding.Default`.
        /// </summary>
        public static Encoding ConvertEEncodingToEncoding(EEncoding encoding)
        {
            Encoding _encoding;

            switch (encoding)
            {
                case EEncoding.ASCII:
                    _encoding = Encoding.ASCII;
                    break;
                case EEncoding.Encoding1252:
                    _encoding = Encoding.GetEncoding(1252);
                    break;
                case EEncoding.UTF7:
                    _encoding = Encoding.UTF7;
                    break;
                case EEncoding.UTF8:
                    _encoding = Encoding.UTF8;
                    break;
                case EEncoding.UTF8WithoutBOM:
                    _encoding = new UTF8Encoding(false);
                    break;
                case EEncoding.Unicode:
                    _encoding = Encoding.Unicode;
                    break;
                default:
                    _encoding = Encoding.Default;
                    break;
            }

            return _encoding;
        }
        
        /// <summary>
        /// For example, a portrait screen with `isShownInPortrait` false returns false, whatever
        /// the landscape flag says.
        /// </summary>
        public static bool IsShownInOrientation(bool isPortrait, bool isShownInPortrait, bool isShownInLandscape)
        {
            return (isPortrait && isShownInPortrait) || (!isPortrait && isShownInLandscape);
        }

        /// <summary>
        /// Builds the string by concatenating one character at a time. Null input yields an empty
        /// string rather than null.
        /// </summary>
        public static string CharEnumerableToString(IEnumerable<char> textCars)
        {
            return textCars != null ? textCars.Aggregate("", (x, c) => x + c) : "";
        }

        /// <summary>
        /// Every '\0' character is dropped before joining, so "a\0b" becomes "ab"; null gives "".
        /// </summary>
        public static string RemoveBinaryNulls(IEnumerable<char> textCars)
        {
            return textCars != null ? (CharEnumerableToString(textCars.Where(c => c != '\0'))) : "";
        }

        /// <summary>
        /// Only the lowercase forms are replaced, so "Straße" becomes "Strasse" but an uppercase
        /// "Ä" is left as is. Null and empty both return "".
        /// </summary>
        public static string ReplaceMutatedVowels(string s)
        {
            if (String.IsNullOrEmpty(s))
            {
                return "";
            }

            return s.Replace("ä", "ae").Replace("ö", "oe").Replace("ü", "ue").Replace("ß", "ss");
        }

        /// <summary>
        /// Rejects empty input, the exact sequence "0123456789ABCDEF" in any case, and anything
        /// containing "unknown" or "null" in any case.
        /// </summary>
        public static Boolean IsValidSerial(String serial)
        {
            if (String.IsNullOrEmpty(serial))
            {
                return false;
            }

            if (serial.Equals("0123456789ABCDEF", StringComparison.InvariantCultureIgnoreCase))
            {
                return false;
            }

            if (serial.IndexOf("unknown", StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                return false;
            }

            if (serial.IndexOf("null", StringComparison.InvariantCultureIgnoreCase) > -1)
            {
                return false;
            }

            // Zeros are removed and spaces are then turned into '0'; the result is empty only when
            // the serial was made of zeros alone. "0000" gives "" and is rejected, while "00 0"
            // gives "0" and is accepted.
            var v = serial.Replace("0", "").Replace(" ", "0");

            if (v.Length < 1)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// The fixed string is inserted at the middle of the value's text, with the extra character
        /// of an odd length going to the second half. "abcd" splits as "ab" + constant + "cd", and
        /// "abc" splits as "a" + constant + "bc". The result is hashed as UTF-8 and returned as
        /// uppercase hex through `BinaryToHex`.
        /// </summary>
        public static string GetSaltedSHA1(object value)
        {
            if (value == null)
            {
                throw new Exception("GetSaltedSHA1: Invalid value");
            }

            var s = value.ToString();
            var l = s.Length;
            var m = l / 2;
            var s2 = s.Substring(0, m) + "SALT_PLACEHOLDER" + s.Substring(m, l - m);
            var sha1 = new SHA1CryptoServiceProvider();
            return BinaryToHex(sha1.ComputeHash(Encoding.UTF8.GetBytes(s2)));
        }

        /// <summary>
        /// Each byte is formatted as two lowercase hex digits and the whole string is uppercased at
        /// the end; {0x0A, 0xFF} gives "0AFF". Null gives "".
        /// </summary>
        public static string BinaryToHex(byte[] binary)
        {
            if (binary == null)
            {
                return "";
            }

            var r = "";

            for (var i = 0; i < binary.Length; i++)
            {
                r += string.Format(CultureInfo.InvariantCulture, "{0:x2}", binary[i]);
            }

            return r.ToUpper();
        }

        /// <summary>
        /// Leaves strings that are null, empty or already capitalised untouched. Otherwise only the
        /// first character is uppercased, so "abc" becomes "Abc".
        /// </summary>
        public static string GetFirstCharToUpper(String str)
        {
            if (string.IsNullOrEmpty(str) || char.IsUpper(str[0]))
                return str;

            return str.Length == 1 ? str.ToUpper() : str.Substring(0, 1).ToUpper() + str.Substring(1);
        }

        /// <summary>
        /// Each character is read as a digit by subtracting '0', so the text is expected to contain
        /// only 0–9. Weights alternate 4, 9, 4, … from the leftmost digit. For "12": 1·4 + 2·9 =
        /// 22; (10 − 2) % 10 = 8, giving '8'. The outer `% 10` turns a sum ending in 0 into '0'
        /// instead of 10.
        /// </summary>
        public static char CalculateDHLCheckDigit(string barcodeText)
        {
            var sum = 0;
            var odd = false;

            for (var i = 0; i < barcodeText.Length; i++)
            {
                var digit = barcodeText[i] - '0';
                sum += odd ? digit * 9 : digit * 4;
                odd = !odd;
            }

            return (char)((10 - (sum % 10)) % 10 + '0');
        }

        /// <summary>
        /// Weights alternate 3, 1, 3, … counting from the rightmost digit, so the text must be
        /// passed without its check digit. For "123": 3·3 + 2·1 + 1·3 = 14; (10 − 4) % 10 = 6,
        /// giving '6'.
        /// </summary>
        public static char CalculateEANCheckDigit(string barcodeText)
        {
            var sum = 0;
            var odd = false;

            for (var i = barcodeText.Length - 1; i >= 0; i--)
            {
                var digit = barcodeText[i] - '0';
                sum += odd ? digit : digit * 3;
                odd = !odd;
            }

            return (char)((10 - (sum % 10)) % 10 + '0');
        }

        /// <summary>
        /// Weights alternate 3, 1, … from the leftmost digit, and 1 is added to the sum before
        /// taking the remainder. For "12": 1·3 + 2·1 = 5, plus 1 is 6; (10 − 6) % 10 = 4, giving
        /// '4'.
        /// </summary>
        public static char CalculateGLSCheckDigit(string barcodeText)
        {
            var sum = 0;
            var odd = false;

            for (var i = 0; i < barcodeText.Length; i++)
            {
                var digit = barcodeText[i] - '0';
                sum += odd ? digit : digit * 3;
                odd = !odd;
            }

            return (char)((10 - ((sum + 1) % 10)) % 10 + '0');
        }
        
        /// <summary>
        /// Goes through member names in declaration order and yields each `Description` found.
        /// Members without the attribute add nothing, so the list can be shorter than the enum and
        /// cannot be matched to it by index.
        /// </summary>
        public static IEnumerable<String> GetEnumDescriptions(Type type)
        {
            return Enum.GetNames(type)
                    .SelectMany(name => type.GetField(name).GetCustomAttributes(typeof(DescriptionAttribute), true).Cast<DescriptionAttribute>(),
                            (name, fd) => fd.Description).ToList();
        }

        /// <summary>
        /// Only text starting with '#' is parsed as hex; anything else, including "0xFF0000", is
        /// looked up as a known colour name.
        /// </summary>
        public static Color GetColorFromString(String colorString)
        {
            if (!colorString.StartsWith("#", StringComparison.InvariantCultureIgnoreCase))
            {
                return Color.FromName(colorString);
            }

            return GetColorFromHexValue(colorString);
        }

        /// <summary>
        /// A six-digit value gets "FF" prepended as an opaque alpha, so "#FF8800" is read as
        /// 0xFFFF8800. Values with eight or more digits are parsed as given. Parsing into an
        /// `Int32` with `HexNumber` keeps the bit pattern of 8-digit values above 0x7FFFFFFF, which
        /// `FromArgb` reads as ARGB. The exception is raised only when the text is not hex or is
        /// too long for 32 bits.
        /// </summary>
        public static Color GetColorFromHexValue(string hex)
        {
            if (string.IsNullOrEmpty(hex))
            {
                return Color.Transparent;
            }

            var hexValue = hex.Replace("0x", "").TrimStart('#');
            if (hexValue.Length == 6)
            {
                hexValue = "FF" + hexValue;
            }

            if (Int32.TryParse(hexValue, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out var argb))
            {
                return Color.FromArgb(argb);
            }

            throw new ArgumentException("Invalid Hex value. Hex must be either an ARGB (8 digits) or RGB (6 digits)");
        }

        /// <summary>
        /// "1" is true; "" and "0" are false. Other input goes to `Boolean.TryParse`, which accepts
        /// "true"/"false" in any case, and anything it cannot parse, null included, yields false.
        /// </summary>
        public static bool ParseBool(string input)
        {
            switch (input)
            {
                case "1":
                    return true;
                case "":
                    return false;
                case "0":
                    return false;
                default:
                    return Boolean.TryParse(input, out var d) && d;
            }
        }

        /// <summary>
        /// Both DataBar variants keep their own shared types here, whereas the ZXing mapping merges
        /// RSS forms into one value. Any symbology not listed maps to `BarcodeType.None`.
        /// </summary>
        public static BarcodeType ConvertCortexToBarcodeType(Com.Codecorp.CortexDecoderLibrary.SymbologyType cortexBarcodeType)
        {
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeAztec)
                return BarcodeType.Aztec;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeCodabar)
                return BarcodeType.CODABAR;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeCode128)
                return BarcodeType.Code128;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeCode39)
                return BarcodeType.Code39;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeCode93)
                return BarcodeType.Code93;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeDataMatrix)
                return BarcodeType.Datamatrix;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeEAN13)
                return BarcodeType.EAN13;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeEAN8)
                return BarcodeType.EAN8;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeDataBarExpanded)
                return BarcodeType.Gs1DatabarExpanded;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeDataBarLimited)
                return BarcodeType.Gs1DatabarLimited;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeUSPSIntelligentMail)
                return BarcodeType.IntelligentMailBarcode;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeInterleaved2of5)
                return BarcodeType.ITF;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypePDF417)
                return BarcodeType.PDF417;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeQR)
                return BarcodeType.QRCode;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeUPCA)
                return BarcodeType.UPCA;
            if (cortexBarcodeType == Com.Codecorp.CortexDecoderLibrary.SymbologyType.SymbologyTypeUPCE)
                return BarcodeType.UPCE;

            return BarcodeType.None;
        }

        /// <summary>
        /// The raw integer is compared against the library's `Barcode` symbology constants in
        /// order, and the first equal one wins. This mapping also covers Code25, DotCode, Maxicode
        /// and MicroPDF417, which the Cortex mapping does not; anything unmatched gives `None`.
        /// </summary>
        public static BarcodeType ConvertScanditToBarcodeType(int barcodeFormat)
        {
            if (barcodeFormat == Barcode.SymbologyAztec)
                return BarcodeType.Aztec;
            if (barcodeFormat == Barcode.SymbologyCodabar)
                return BarcodeType.CODABAR;
            if (barcodeFormat == Barcode.SymbologyCode128)
                return BarcodeType.Code128;
            if (barcodeFormat == Barcode.SymbologyCode25)
                return BarcodeType.Code25;
            if (barcodeFormat == Barcode.SymbologyCode39)
                return BarcodeType.Code39;
            if (barcodeFormat == Barcode.SymbologyCode93)
                return BarcodeType.Code93;
            if (barcodeFormat == Barcode.SymbologyDataMatrix)
                return BarcodeType.Datamatrix;
            if (barcodeFormat == Barcode.SymbologyDotcode)
                return BarcodeType.DotCode;
            if (barcodeFormat == Barcode.SymbologyEan13)
                return BarcodeType.EAN13;
            if (barcodeFormat == Barcode.SymbologyEan8)
                return BarcodeType.EAN8;
            if (barcodeFormat == Barcode.SymbologyInterleaved2Of5)
                return BarcodeType.ITF;
            if (barcodeFormat == Barcode.SymbologyMaxicode)
                return BarcodeType.Maxicode;
            if (barcodeFormat == Barcode.SymbologyMicroPdf417)
                return BarcodeType.PDF417Micro;
            if (barcodeFormat == Barcode.SymbologyPdf417)
                return BarcodeType.PDF417;
            if (barcodeFormat == Barcode.SymbologyQr)
                return BarcodeType.QRCode;
            if (barcodeFormat == Barcode.SymbologyUpca)
                return BarcodeType.UPCA;
            if (barcodeFormat == Barcode.SymbologyUpce)
                return BarcodeType.UPCE;

            return BarcodeType.None;
        }
        
        public static BarcodeType ConvertZXingToBarcodeType(ZXing.BarcodeFormat barcodeFormat)
        {
            switch (barcodeFormat)
            {
                case ZXing.BarcodeFormat.AZTEC:
                    return BarcodeType.Aztec;
                case ZXing.BarcodeFormat.CODABAR:
                    return BarcodeType.CODABAR;
                case ZXing.BarcodeFormat.CODE_128:
                    return BarcodeType.Code128;
                case ZXing.BarcodeFormat.CODE_39:
                    return BarcodeType.Code39;
                case ZXing.BarcodeFormat.CODE_93:
                    return BarcodeType.Code93;
                case ZXing.BarcodeFormat.DATA_MATRIX:
                    return BarcodeType.Datamatrix;
                case ZXing.BarcodeFormat.EAN_13:
                    return BarcodeType.EAN13;
                case ZXing.BarcodeFormat.EAN_8:
                    return BarcodeType.EAN8;
                case ZXing.BarcodeFormat.IMB:
                    return BarcodeType.IntelligentMailBarcode;
                case ZXing.BarcodeFormat.ITF:
                    return BarcodeType.ITF;
                case ZXing.BarcodeFormat.MAXICODE:
                    return BarcodeType.Maxicode;
                case ZXing.BarcodeFormat.MSI:
                    return BarcodeType.MSI;
                case ZXing.BarcodeFormat.PDF_417:
                    return BarcodeType.PDF417;
                case ZXing.BarcodeFormat.PLESSEY:
                    return BarcodeType.Plessey;
                case ZXing.BarcodeFormat.QR_CODE:
                    return BarcodeType.QRCode;
                // RSS-14 and RSS Expanded both collapse to `Rss`, so the caller cannot tell them
                // apart after conversion.
                case ZXing.BarcodeFormat.RSS_14:
                case ZXing.BarcodeFormat.RSS_EXPANDED:
                    return BarcodeType.Rss;
                case ZXing.BarcodeFormat.UPC_A:
                    return BarcodeType.UPCA;
                case ZXing.BarcodeFormat.UPC_E:
                    return BarcodeType.UPCE;
            }

            // Reached for every ZXing format without a case above, such as formats the shared enum
            // has no equivalent for.
            return BarcodeType.None;
        }
    }
}
