/*
 * Refreshes local products through the REST helper after turning the optional Barcode, Ean,
 * ArticleNo, Custom, ProductTypeId and WsId settings into two matching forms: SQL where fragments
 * joined with AND, and a CustomFilter tree. The joined where string goes both to the REST helper
 * and to the local DataAccess.Exists check, and the tree goes to the REST helper. Barcode and Ean
 * also match product-variant GTINs, but only when the local CsProductVariant table exists.
 */
using System.Collections.Generic;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using BaseMasterData.Shared.Webservice.REST;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses.WS.WsUpdate
{
    [System.Serializable]
    [RestOnlyWsAction]
    public class WsUpdateLocalProductsByFilters : WsUpdateLocalByFilters
    {
        /// <summary>
        /// Barcode, Ean and ArticleNo pass through placeholder replacement in Perform; Custom,
        /// ProductTypeId and WsId are handed to AddCustomFilterAndWhere unchanged.
        /// </summary>
        public string ArticleNo;
        public string Barcode;
        public string Custom;
        public string Ean;
        public string ProductTypeId;
        public string WsId;

        public WsUpdateLocalProductsByFilters()
        {
            ProgressBarTitle = "Artikel";
            ErrorEmptyResult = "Keine Artikel gefunden!";
        }

        public override bool Perform()
        {
            // where collects SQL fragments for the local check and filtersWhere the matching
            // filter groups; the Barcode, Ean and ArticleNo blocks each add one entry to both.
            var where = new List<string>();
            var filtersWhere = new List<CustomFilter>();

            // A null or empty result after placeholder replacement skips the whole barcode filter.
            string barcode = SmartUtil.ReplacePlaceholdersWithValues(Barcode);
            if (!string.IsNullOrEmpty(barcode))
            {
                // Single quotes are doubled for the SQL literal only; the filter values keep the
                // raw text, e.g. O'Neil becomes 'O''Neil' in the where fragment.
                string barcodeSql = barcode.Replace("'", "''");
                // With a local variant table, a barcode also matches variant GTINs: through
                // productVariants.gtin in the filter and a csproductvariant subquery on
                // productWsId in SQL.
                if(DataAccess.TableExists(typeof(CsProductVariant)))
                {
                    // OR group over article number, customer and vendor article numbers, EAN and
                    // variant GTIN; the filter property for the article number is no while the SQL
                    // column is articleno.
                    filtersWhere.Add(new CustomFilter() 
                    { 
                        Filters = new List<CustomFilter>() 
                        { 
                            new CustomFilter(){Property = "no", Operator = "=", Value1= barcode},
                            new CustomFilter(){Property = "customerArticleNo", Operator = "=", Value1 = barcode},
                            new CustomFilter(){Property = "vendorArticleno", Operator = "=", Value1 = barcode},
                            new CustomFilter(){Property = "ean", Operator = "=", Value1 = barcode },
                            new CustomFilter(){Property = "productVariants.gtin", Operator = "=", Value1 = barcode }
                        }, 
                        FilterListCondition = "OR" 
                    });
                    
                    where.Add($"(articleno = '{barcodeSql}' OR customerArticleNo = '{barcodeSql}' OR vendorArticleno = '{barcodeSql}' OR ean = '{barcodeSql}' OR wsId IN (SELECT productWsId FROM csproductvariant WHERE gtin = '{barcodeSql}'))");
                }
                else
                {
                    // Same OR group without the variant GTIN match.
                    filtersWhere.Add(new CustomFilter() 
                    { 
                        Filters = new List<CustomFilter>() 
                        { 
                            new CustomFilter(){Property = "no", Operator = "=", Value1= barcode},
                            new CustomFilter(){Property = "customerArticleNo", Operator = "=", Value1 = barcode},
                            new CustomFilter(){Property = "vendorArticleno", Operator = "=", Value1 = barcode},
                            new CustomFilter(){Property = "ean", Operator = "=", Value1 = barcode }
                        }, 
                        FilterListCondition = "OR" 
                    });
                    
                    where.Add($"(articleno = '{barcodeSql}' OR customerArticleNo = '{barcodeSql}' OR vendorArticleno = '{barcodeSql}' OR ean = '{barcodeSql}')");
                }
            }

            // Ean is checked independently of Barcode, so setting both adds two groups that must
            // all hold once joined with AND.
            string ean = SmartUtil.ReplacePlaceholdersWithValues(Ean);
            if (!string.IsNullOrEmpty(ean))
            {
                string eanSql = ean.Replace("'", "''");
                if(DataAccess.TableExists(typeof(CsProductVariant)))
                {
                    filtersWhere.Add(new CustomFilter() 
                    { 
                        Filters = new List<CustomFilter>() 
                        { 
                            new CustomFilter(){Property = "ean", Operator = "=", Value1 = ean },
                            new CustomFilter(){Property = "productVariants.gtin", Operator = "=", Value1 = ean  }
                        }, 
                        FilterListCondition = "OR" 
                    });
                    
                    where.Add($"(ean = '{eanSql}' OR wsId IN (SELECT productWsId FROM csproductvariant WHERE gtin = '{eanSql}'))");
                }
                else
                {
                    // Single-entry group with no FilterListCondition; only the ean column is
                    // compared.
                    filtersWhere.Add(new CustomFilter() 
                    { 
                        Filters = new List<CustomFilter>() 
                        { 
                            new CustomFilter(){Property = "ean", Operator = "=", Value1 = ean }
                        }
                    });
                    
                    where.Add($"ean = '{eanSql}'");
                }
            }

            // ArticleNo matches only the three article-number columns, never EAN or GTIN.
            string articleNo = SmartUtil.ReplacePlaceholdersWithValues(ArticleNo);
            if (!string.IsNullOrEmpty(articleNo))
            {
                string articleNoSql = articleNo.Replace("'", "''");
                filtersWhere.Add(new CustomFilter() 
                { 
                    Filters = new List<CustomFilter>() 
                    { 
                        new CustomFilter(){Property = "no", Operator = "=", Value1= articleNo},
                        new CustomFilter(){Property = "customerArticleNo", Operator = "=", Value1 = articleNo},
                        new CustomFilter(){Property = "vendorArticleno", Operator = "=", Value1 = articleNo}
                    }, 
                    FilterListCondition = "OR" 
                });
                
                where.Add($"(articleno = '{articleNoSql}' OR customerArticleNo = '{articleNoSql}' OR vendorArticleno = '{articleNoSql}')");
            }

            // These three values are passed with their CsProduct property and the = operator, and
            // both lists are handed over with them.
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsProduct), nameof(CsProduct.Custom)), Custom, where, filtersWhere, "=");
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsProduct), nameof(CsProduct.ProductTypeWsId)), ProductTypeId, where, filtersWhere, "=");
            SmartUtilWsREST.AddCustomFilterAndWhere(SmartUtil.GetProperty(typeof(CsProduct), nameof(CsProduct.WsId)), WsId, where, filtersWhere, "=");

            // Example without a variant table: Barcode 4711 and ArticleNo A1 give (articleno =
            // '4711' OR …) AND (articleno = 'A1' OR …).
            string whereString = string.Join(" AND ", where);

            CustomFilter cmd = null;
            // The tree root is built only when some group was added; it uses AND for two or more
            // groups and no condition for a single one.
            if (filtersWhere.Count > 0)
            {
                cmd = new CustomFilter();
                cmd.FilterListCondition = filtersWhere.Count > 1 ? "AND" : null;
                cmd.Filters = filtersWhere;
            }

            // The delegate captures whereString and cmd, the existence check whereString; the
            // guard throws WebserviceNotImplementedException for SOAP configurations when
            // ThrowExceptionIfWebserviceTypeNotAvailable is set.
            return SmartUtilWs.WsUpdateLocal(this, () =>
            {
                if (SmartUtil.ProjectConfig.Webservice == Enums.EWebservice.SOAP && SmartUtil.ProjectConfig.ThrowExceptionIfWebserviceTypeNotAvailable)
                    throw new WebserviceNotImplementedException();

                return SmartUtilWsREST.WsUpdateLocalProductsByFilters(this, whereString, cmd);
            }, () => DataAccess.Exists(typeof(CsProduct), whereString), null, "Die Übertragung der Artikel war nicht erfolgreich!");
        }
    }
}
