/*
 * Opens the device's map app with driving navigation to a customer found by a placeholder-resolved
 * where clause, labelled with Name1. A missing customer or missing coordinates throw before the
 * map is opened.
 */
using System;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Util;
using Xamarin.Essentials;

namespace BaseMasterData.Shared.SmartClasses.ActionClasses
{
    [Serializable]
    public class NavigateToCustomer : IBaseSAction
    {
        public string CustomerWhere;

        public override bool Perform()
        {
            var customer = DataAccess.Get<CsCustomer>(SmartUtil.ReplacePlaceholdersWithValues(CustomerWhere));
            
            if (customer == null)
                throw new ZalraRixException("Kunde nicht gefunden!");
            if (!customer.Latitude.HasValue || !customer.Longitude.HasValue)
                throw new ZalraRixException("Keine Adresse für den Kunden hinterlegt!");

            try
            {
                // Map.OpenAsync from Xamarin.Essentials is waited on synchronously, with both
                // coordinates cast to double.
                Map.OpenAsync((double)customer.Latitude.Value, (double)customer.Longitude.Value, new MapLaunchOptions
                    {
                        Name = customer.Name1,
                        NavigationMode = NavigationMode.Driving,
                    })
                    .Wait();
            }
            catch (Exception e)
            {
                // An exception whose message starts with "No Activity found" becomes the
                // missing-map-app error; any other is rethrown unchanged.
                if (e.Message.StartsWith("No Activity found"))
                    throw new ZalraRixException("Keine Karten-App installiert!", e);
                throw;
            }
            
            return true;
        }
    }
}
