// Stand-in for the Code Corp Cortex decoder library (Com.Codecorp.CortexDecoderLibrary): only the SymbologyType
// enum, the one type the app uses from it.
namespace Com.Codecorp.CortexDecoderLibrary
{
    public enum SymbologyType
    {
        SymbologyTypeUnknown, SymbologyTypeAztec, SymbologyTypeCodabar, SymbologyTypeCode128, SymbologyTypeCode39, SymbologyTypeCode93,
        SymbologyTypeDataBarExpanded, SymbologyTypeDataBarLimited, SymbologyTypeDataMatrix, SymbologyTypeEAN13, SymbologyTypeEAN8,
        SymbologyTypeInterleaved2of5, SymbologyTypePDF417, SymbologyTypeQR, SymbologyTypeUPCA, SymbologyTypeUPCE, SymbologyTypeUSPSIntelligentMail
    }
}
