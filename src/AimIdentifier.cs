using System ;
using System . Collections . Generic ;
using System . Linq ;
using System . Reflection ;
using BarcodeKeyboardConnector ;
using Seldanix . Decoding . Scanner . Annotations ;

namespace Seldanix . Decoding . Scanner ;

public static class AimIdentifier
{
    static AimIdentifier ( )
    {
        // Exact three-character identifiers whose modifier narrows or changes the type. For
        // example "]d2" and "]Q3" map to Gs1Datamatrix even though 'Q' alone maps to QRCode. The
        // comparison is ordinal and case-sensitive, so ']d' and ']D' are different keys.
        AimModifierTable = new Dictionary<string , DecodeEventArgs . BarcodeType >
                           {
                               { "]C0" , DecodeEventArgs . BarcodeType . Code128 } ,
                               { "]C1" , DecodeEventArgs . BarcodeType . EAN128 } ,
                               { "]C2" , DecodeEventArgs . BarcodeType . Code128 } ,
                               { "]C4" , DecodeEventArgs . BarcodeType . ISBT128 } ,
                               { "]d0" , DecodeEventArgs . BarcodeType . Datamatrix } ,
                               { "]d1" , DecodeEventArgs . BarcodeType . Datamatrix } ,
                               { "]d2" , DecodeEventArgs . BarcodeType . Gs1Datamatrix } ,
                               { "]d3" , DecodeEventArgs . BarcodeType . Datamatrix } ,
                               { "]d4" , DecodeEventArgs . BarcodeType . Datamatrix } ,
                               { "]d5" , DecodeEventArgs . BarcodeType . Datamatrix } ,
                               { "]d6" , DecodeEventArgs . BarcodeType . Datamatrix } ,
                               { "]Q1" , DecodeEventArgs . BarcodeType . QRCode } ,
                               { "]Q2" , DecodeEventArgs . BarcodeType . QRCode } ,
                               { "]Q3" , DecodeEventArgs . BarcodeType . Gs1Datamatrix } ,
                               { "]Q4" , DecodeEventArgs . BarcodeType . Gs1Datamatrix } ,
                               { "]Q5" , DecodeEventArgs . BarcodeType . QRCode } ,
                               { "]Q6" , DecodeEventArgs . BarcodeType . QRCode } ,
                               { "]Q0" , DecodeEventArgs . BarcodeType . QRCode }
                           } ;
        // Several types may share one letter, but each type appears only once. A duplicate key
        // would make the static constructor throw and leave the class unusable.
        AimSymbologyTable = new Dictionary<DecodeEventArgs . BarcodeType , char >
                            {
                                { DecodeEventArgs . BarcodeType . Code39 , 'A' } ,
                                { DecodeEventArgs . BarcodeType . Code39CIP , 'A' } ,
                                { DecodeEventArgs . BarcodeType . Code39FullASCII , 'A' } ,
                                { DecodeEventArgs . BarcodeType . Code39Trioptic , 'A' } ,
                                { DecodeEventArgs . BarcodeType . Telpen , 'B' } ,
                                { DecodeEventArgs . BarcodeType . Code128 , 'C' } ,
                                { DecodeEventArgs . BarcodeType . EAN128 , 'C' } ,
                                { DecodeEventArgs . BarcodeType . ISBT128 , 'C' } ,
                                { DecodeEventArgs . BarcodeType . Datamatrix , 'd' } ,
                                { DecodeEventArgs . BarcodeType . Gs1Datamatrix , 'd' } ,
                                { DecodeEventArgs . BarcodeType . Rss , 'D' } ,
                                { DecodeEventArgs . BarcodeType . Gs1Databar14 , 'e' } ,
                                { DecodeEventArgs . BarcodeType . Gs1DatabarLimited , 'e' } ,
                                { DecodeEventArgs . BarcodeType . Gs1DatabarExpanded , 'e' } ,
                                { DecodeEventArgs . BarcodeType . EAN13 , 'E' } ,
                                { DecodeEventArgs . BarcodeType . EAN8 , 'E' } ,
                                { DecodeEventArgs . BarcodeType . EAN8AddOn2 , 'E' } ,
                                { DecodeEventArgs . 
                                BarcodeType . EAN8AddOn5 , 'E' } ,
                                { DecodeEventArgs . BarcodeType . EANBookland , 'E' } ,
                                { DecodeEventArgs . BarcodeType . EANUCCComposite , 'E' } ,
                                { DecodeEventArgs . BarcodeType . CODABAR , 'F' } ,
                                { DecodeEventArgs . BarcodeType . CODABARABC , 'F' } ,
                                { DecodeEventArgs . BarcodeType . CODABARNW7 , 'F' } ,
                                { DecodeEventArgs . BarcodeType . CODABARPHT , 'F' } ,
                                { DecodeEventArgs . BarcodeType . Code93 , 'G' } ,
                                { DecodeEventArgs . BarcodeType . Code11 , 'H' } ,
                                { DecodeEventArgs . BarcodeType . Code25Interleaved , 'I' } ,
                                { DecodeEventArgs . BarcodeType . ITF , 'I' } ,
                                { DecodeEventArgs . BarcodeType . DotCode , 'J' } ,
                                { DecodeEventArgs . BarcodeType . Code16k , 'K' } ,
                                { DecodeEventArgs . BarcodeType . PDF417 , 'L' } ,
                                { DecodeEventArgs . BarcodeType . PDF417Micro , 'L' } ,
                                { DecodeEventArgs . BarcodeType . MSI , 'M' } ,
                                { DecodeEventArgs . BarcodeType . PresseyAnker , 'N' } ,
                                { DecodeEventArgs . BarcodeType . CodablockF , 'O' } ,
                                { DecodeEventArgs . BarcodeType . Pharmacode39 , 'p' } ,
                                { DecodeEventArgs . BarcodeType . Plessey , 'P' } ,
                                { DecodeEventArgs . BarcodeType . PlanetUS , 'P' } ,
                                { DecodeEventArgs . BarcodeType . Code25 , 'R' } ,
                                { DecodeEventArgs . BarcodeType . Code25Industrial , 'S' } ,
                                { DecodeEventArgs . BarcodeType . Code25IATA , 'S' } ,
                                { DecodeEventArgs . BarcodeType . Code49 , 'T' } ,
                                { DecodeEventArgs . BarcodeType . Maxicode , 'U' } ,
                                { DecodeEventArgs . BarcodeType . QRCode , 'Q' } ,
                                { DecodeEventArgs . BarcodeType . Aztec , 'z' } ,
                                { DecodeEventArgs . BarcodeType . None , 'Z' } ,
                            } ;
        // Only formats listed here are treated as having an AIM letter; every other defined format
        // falls into the 'X' group.
        AimSymbologyTableBkBarcodeFormat = new Dictionary<BkBarcodeFormat , char >
                                           {
                                               { BkBarcodeFormat.CODE_39 , 'A' } ,
                                               { BkBarcodeFormat.CODE_128 , 'C' } ,
                                               { BkBarcodeFormat.DATA_MATRIX , 'd' } ,
                                               { BkBarcodeFormat.RSS_14 , 'e' } ,
                                               { BkBarcodeFormat.RSS_EXPANDED , 'e' } ,
                                               { BkBarcodeFormat.EAN_13 , 'E' } ,
                                               { BkBarcodeFormat.EAN_8 , 'E' } ,
                                               { BkBarcodeFormat.UPC_EAN_EXTENSION , 'E' } ,
                                               { BkBarcodeFormat.CODABAR , 'F' } ,
                                               { BkBarcodeFormat.CODE_93 , 'G' } ,
                                               { BkBarcodeFormat.CODE_11 , 'H' } ,
                                               { BkBarcodeFormat.ITF , 'I' } ,
                                               { BkBarcodeFormat.PDF_417 , 'L' } ,
                                               { BkBarcodeFormat.MSI , 'M' } ,
                                               { BkBarcodeFormat.PLESSEY , 'P' } ,
                                               { BkBarcodeFormat.MAXICODE , 'U' } ,
                                               { BkBarcodeFormat.QR_CODE , 'Q' } , 
                                               { BkBarcodeFormat.AZTEC , 'z' } ,
                                           } ;
    }

    private static readonly Dictionary<string , DecodeEventArgs . BarcodeType > AimModifierTable ;
    
    private static readonly Dictionary<DecodeEventArgs . BarcodeType , char > AimSymbologyTable ;

    private static readonly Dictionary<BkBarcodeFormat , char > AimSymbologyTableBkBarcodeFormat ;

    /// <summary>
    ///     Convert AIM Symbol Type and Modifier to BarCodeType
    /// </summary>
    /// <param name="aimId">3 character string (symbol + modifier)</param>
    /// <returns>BarCodeType</returns>
    public static DecodeEventArgs . BarcodeType [ ] ConvertAimToBarcodeType ( [ NotNull ] string aimId )
    {
        ValidateAim ( aimId ) ;

        List < DecodeEventArgs . BarcodeType > matchingValues = new ( ) ;
        // Keys are unique, so this collects at most one type. An exact three-character match wins
        // over the broader symbol-only lookup.
        foreach ( KeyValuePair < string , DecodeEventArgs . BarcodeType > pair in AimModifierTable.Where ( pair => pair.Key == aimId ) )
            matchingValues.Add ( pair.Value ) ;

        if ( matchingValues.Count >= 1 )
            return matchingValues.ToArray ( ) ;

        // No exact modifier entry, so fall back to the symbol character alone. For example "]C3"
        // is not in the modifier table and resolves through 'C' to Code128, EAN128 and ISBT128
        // together.
        return ConvertAimSymbolToBarcodeType ( aimId [ 1 ] ) ;
    }

    private static void ValidateAim ( string aimId ) 
    {
        if ( aimId == null ) 
            throw new ArgumentNullException ( nameof ( aimId ) ) ;

        // The identifier must be exactly ']' plus symbol plus modifier. Scan data must be split
        // off by the caller before calling.
        if ( aimId.Length != 3  )
            throw new ArgumentOutOfRangeException ( nameof ( aimId ) , "Aim length must be 3" ) ;

        // Checked after the length check, so a wrong-length value is reported as out of range even
        // if the prefix is also wrong.
        if ( !aimId.StartsWith ( "]" ) )
            throw new ArgumentException ( "Aim prefix ] is missing" , nameof ( aimId ) ) ;
    }

    /// <summary>
    ///     Convert AIM Symbol to BarCodeType
    /// </summary>
    /// <param name="aimSymbol">Aim symbol</param>
    /// <returns>BarCodeType</returns>
    public static DecodeEventArgs . BarcodeType [ ] ConvertAimSymbolToBarcodeType ( char aimSymbol )
    {
        List < DecodeEventArgs . BarcodeType > matchingValues = new ( ) ;

        if ( aimSymbol == 'X' )
        {
            // 'X' stands for any symbology without its own AIM letter, so the answer is every
            // BarcodeType that has no entry in the symbol table. Adding a type to that table
            // removes it from this result.
            foreach ( Enum codeType in GetValues ( typeof ( DecodeEventArgs . BarcodeType ) ) )
            {
                if ( !AimSymbologyTable.ContainsKey ( ( DecodeEventArgs . BarcodeType ) codeType ) )
                    matchingValues.Add ( ( DecodeEventArgs . BarcodeType ) codeType ) ;
            }
        }
        else
        {
            // Several types share a letter (for example 'E' covers EAN13, EAN8 and the add-on and
            // composite variants), so the caller can get more than one candidate. An unknown
            // letter yields an empty array rather than an exception.
            foreach ( KeyValuePair < DecodeEventArgs . BarcodeType , char > pair in AimSymbologyTable.Where ( pair => pair.Value == aimSymbol ) )
                matchingValues.Add ( pair.Key ) ;
        }

        return matchingValues.ToArray ( ) ;
    }

    /// <summary>
    ///     Convert AIM Symbol and Modifier to BkBarcodeFormat
    /// </summary>
    /// <param name="aimId">3 character string (symbol + modifier)</param>
    /// <returns>BkBarcodeFormat</returns>
    public static int ConvertAimToBkBarcodeFormat ( [ NotNull ] string aimId )
    {
        ValidateAim ( aimId ) ;

        // Only the symbol character is used here; the modifier in aimId[2] does not affect the
        // BkBarcodeFormat result.
        return ConvertAimSymbolToBkBarcodeFormat ( aimId [ 1 ] ) ;
    }

    /// <summary>
    ///     Convert AIM Symbol to BkBarcodeFormat
    /// </summary>
    /// <param name="aimSymbol">Aim symbol</param>
    /// <returns>BkBarcodeFormat</returns>
    public static int ConvertAimSymbolToBkBarcodeFormat ( char aimSymbol )
    {
        // Starts with no format bits set; each match below is OR-ed in, so the result is a flag
        // combination, and an unmatched symbol returns 0.
        BkBarcodeFormat bkBarcodeFormat = 0 ;

        if ( aimSymbol == 'X' )
        {
            // 'X' means a symbology without its own AIM letter, so every BkBarcodeFormat value
            // that has no entry in the table is OR-ed together as the candidate set.
            foreach ( Enum codeType in GetValues ( typeof ( BkBarcodeFormat ) ) )
            {
                if ( !AimSymbologyTableBkBarcodeFormat.ContainsKey ( ( BkBarcodeFormat ) codeType ) )
                    bkBarcodeFormat |= ( BkBarcodeFormat ) codeType ;
            }
        }
        else
        {
            foreach ( KeyValuePair < BkBarcodeFormat , char > pair in AimSymbologyTableBkBarcodeFormat.Where ( pair => pair.Value == aimSymbol ) )
                bkBarcodeFormat |= pair.Key ;
        }

        return ( int ) bkBarcodeFormat ;
    }

    /// <summary>
    ///     Convert barcode type to AIM symbol
    /// </summary>
    /// <param name="barcodeType">BarcodeType</param>
    /// <returns>Aim Symbol</returns>
    public static char ConvertBarcodeTypeToAimSymbol ( DecodeEventArgs . BarcodeType barcodeType )
    {
        // Types with no table entry map to 'X', the same letter the reverse lookup uses to collect
        // unmapped types, so the two directions stay consistent.
        if ( !AimSymbologyTable.ContainsKey ( barcodeType ) )
            return 'X' ;

        return AimSymbologyTable [ barcodeType ] ;
    }

    /// <summary>
    ///     Convert BkBarcodeFormat to AIM symbol
    /// </summary>
    /// <param name="bkBarcodeFormat">BkBarcodeFormat</param>
    /// <returns>Aim Symbol</returns>
    public static char ConvertBkBarcodeFormatToAimSymbol ( int bkBarcodeFormat )
    {
        // The int is converted to the enum without a range or flag check. A combined value such as
        // two OR-ed formats is not a table key and therefore returns 'X'.
        if ( !AimSymbologyTableBkBarcodeFormat.ContainsKey ( ( BkBarcodeFormat ) Enum.ToObject( typeof ( BkBarcodeFormat ) , bkBarcodeFormat ) ) )
            return 'X' ;

        return AimSymbologyTableBkBarcodeFormat [ ( BkBarcodeFormat ) Enum.ToObject ( typeof ( BkBarcodeFormat ) , bkBarcodeFormat ) ] ;
    }

    /// <summary>
    ///     Get values from enum
    /// </summary>
    /// <returns>Enum values</returns>
    private static IEnumerable < Enum > GetValues ( [ NotNull ] Type enumType )
    {
        if ( enumType == null )
            throw new ArgumentNullException ( nameof ( enumType ) ) ;

        // Only types deriving directly from System.Enum pass this check, which covers every
        // declared enum type.
        if ( enumType.BaseType != typeof ( Enum ) )
            throw new ArgumentException ( "enumType parameter is not an System.Enum" ) ;

        // Public static fields of an enum are exactly its named members, in declaration order.
        // Values that have no name, such as combined flags, are not returned.
        FieldInfo [ ] fieldInfos = enumType.GetFields ( BindingFlags.Static | BindingFlags.Public ) ;

        Enum [ ] enumValues = new Enum [ fieldInfos.Length ] ;

        for ( int i = 0 ; i < fieldInfos.Length ; i ++ )
        {
            // The instance argument is null because enum members are static fields; the value
            // comes back boxed as its enum type.
            enumValues [ i ] = ( Enum ) fieldInfos [ i ].GetValue ( null ) ;
        }

        return enumValues ;
    }
}
