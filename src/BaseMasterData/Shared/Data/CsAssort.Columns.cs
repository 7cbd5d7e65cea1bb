/*
 * Holds one assortment row as nullable columns and builds it either empty or from a full
 * positional argument list. Dimensions and the Kmax, Kmin, Bmax, Bmin, Lmin and Lmax pairs are
 * floats, while both weights and Quantity are decimals, so any arithmetic mixing them needs an
 * explicit conversion. Every column is nullable, so any of them can stay unset.
 */
using System;

namespace BaseMasterData.Shared.Data
{
    /// <summary>
    /// Assortment row with dimension, weight and reference values.
    /// </summary>
    public partial class CsAssort : SDataClass
    {
        /// <summary>
        /// Kmax and Kmin, like the Bmax/Bmin and Lmin/Lmax pairs further down, are separate
        /// nullable values, and nothing in this class checks that a max is at least its min.
        /// </summary>
        public float? Kmax { get; set; }
        public float? Kmin { get; set; }
        public float? Bmax { get; set; }
        public float? Bmin { get; set; }
        /// <summary>
        /// NetWeight and GrossWeight carry no unit of their own; WeightUnit is stored beside them
        /// as a separate string.
        /// </summary>
        public decimal? NetWeight { get; set; }
        public float? Width { get; set; }
        public float? Height { get; set; }
        public float? Length { get; set; }
        public decimal? GrossWeight { get; set; }
        public string WeightUnit { get; set; }
        public string ReferenceTable { get; set; }
        public string ReferenceTableFk { get; set; }
        public int? ReferenceType { get; set; }
        public string ArticleNo { get; set; }
        public string ArticleText1 { get; set; }
        public string ArticleText2 { get; set; }
        public string Ean { get; set; }
        public string QuantityUnit { get; set; }
        public decimal? Quantity { get; set; }
        public int? Position { get; set; }
        public string Custom1 { get; set; }
        public string Custom2 { get; set; }
        public string Custom3 { get; set; }
        public string Custom4 { get; set; }
        public int? CustomInt1 { get; set; }
        public int? CustomInt2 { get; set; }
        public string AdditionalCode1 { get; set; }
        public string AdditionalCode2 { get; set; }
        public string AdditionalCode3 { get; set; }
        public string AdditionalCode4 { get; set; }
        public string AdditionalCode5 { get; set; }
        /// <summary>
        /// ValidFrom and ValidTo are both nullable and are not compared with each other anywhere in
        /// this class.
        /// </summary>
        public DateTime? ValidFrom { get; set; }
        public DateTime? ValidTo { get; set; }
        public float? Lmin { get; set; }
        public float? Lmax { get; set; }
        public int? AssortmentType { get; set; }
        public int? AddonAssortment { get; set; }

        /// <summary>
        /// Leaves every column declared in this part null.
        /// </summary>
        public CsAssort()
        { }

        /// <summary>
        /// Parameters follow the property order, with id and wsId first, and each argument is
        /// assigned unchanged except id.
        /// </summary>
        public CsAssort(int? id, string wsId, float? kmax, float? kmin, float? bmax, float? bmin, decimal? netWeight, float? width,
            float? height, float? length, decimal? grossWeight, string weightUnit, string referenceTable,
            string referenceTableFk, int? referenceType, string articleNo, string articleText1, string articleText2,
            string ean, string quantityUnit, decimal? quantity, int? position, string custom1, string custom2,
            string custom3, string custom4, int? customInt1, int? customInt2, string additionalCode1,
            string additionalCode2, string additionalCode3, string additionalCode4, string additionalCode5,
            DateTime? validFrom, DateTime? validTo, float? lmin, float? lmax, int? assortmentType, int? addonAssortment)
        {
            // A null id is stored as 0, so passing null gives Id == 0 while passing 5 gives 5; Id
            // and WsId are not declared in this part of the class.
            Id = id ?? 0;
            WsId = wsId;
            Kmax = kmax;
            Kmin = kmin;
            Bmax = bmax;
            Bmin = bmin;
            NetWeight = netWeight;
            Width = width;
            Height = height;
            Length = length;
            GrossWeight = grossWeight;
            WeightUnit = weightUnit;
            ReferenceTable = referenceTable;
            ReferenceTableFk = referenceTableFk;
            ReferenceType = referenceType;
            ArticleNo = articleNo;
            ArticleText1 = articleText1;
            ArticleText2 = articleText2;
            Ean = ean;
            QuantityUnit = quantityUnit;
            Quantity = quantity;
            Position = position;
            Custom1 = custom1;
            Custom2 = custom2;
            Custom3 = custom3;
            Custom4 = custom4;
            CustomInt1 = customInt1;
            CustomInt2 = customInt2;
            AdditionalCode1 = additionalCode1;
            AdditionalCode2 = additionalCode2;
            AdditionalCode3 = additionalCode3;
            AdditionalCode4 = additionalCode4;
            AdditionalCode5 = additionalCode5;
            ValidFrom = validFrom;
            ValidTo = validTo;
            Lmin = lmin;
            Lmax = lmax;
            AssortmentType = assortmentType;
            AddonAssortment = addonAssortment;
        }
    }
}
