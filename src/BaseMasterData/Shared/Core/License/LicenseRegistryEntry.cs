using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace BaseMasterData.Shared.Core.License
{
    /// <summary>
    /// Represents an individually registered (licensed or non-license) product/plugin
    /// </summary>
    public class LicenseRegistryEntry : ILicenseRegistryEntry, INotifyPropertyChanged
    {
        private bool isSelectedDataGridItem;


        public bool IsSelectedDataGridItem
        {
            get { return isSelectedDataGridItem; }
            set
            {
                isSelectedDataGridItem = value;
                NotifyPropertyChanged(nameof(IsSelectedDataGridItem));
            }
        }
        public LicenseRegistryEntry()
        {
            License = new License();
        }

        public LicenseRegistryEntry(string id, string productId) : this()
        {
            Id = id ?? throw new System.ArgumentNullException(nameof(id));
            ProductId = productId ?? throw new System.ArgumentNullException(nameof(productId));
        }

        /// <summary>
        /// Gets a unique id for this license registry entry
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets the product id that uniquely identifies the product/plugin
        /// </summary>
        public string ProductId { get; set; }

        /// <summary>
        /// Event that detect whether a given license has the right "unlock number" assigned.
        /// </summary>
        public event LicenseValidator Validate;

        /// <summary>
        /// Validates a license key; Causes the validate Event to occur
        /// </summary>
        public LicenseValidationResult ValidateLicense(string licenseKey)
        {
            // Without a subscribed validator every key is accepted, since a default result has
            // Success = true.
            if (Validate == null)
            {
                return new LicenseValidationResult();
            }

            return Validate(licenseKey);
        }

        /// <summary>
        /// Check property, whether a license is active for this plugin or not
        /// </summary>
        public bool IsLicensed { get; set; }

        /// <summary>
        /// Gets the license belonging to this individual product/plugin
        /// </summary>
        public License License { get; set; }

        /// <summary>
        /// Entries are equal when Id and ProductId both match; subclasses never equal this type,
        /// because the exact runtime type is compared.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj == null)
            {
                return false;
            }

            // Reference equality: the operator is not overloaded on this class.
            if (this == obj)
            {
                return true;
            }

            if (obj.GetType() != typeof(LicenseRegistryEntry))
            {
                return false;
            }

            return Equals((LicenseRegistryEntry)obj);
        }

        public bool Equals(LicenseRegistryEntry other)
        {
            if (other == null)
            {
                return false;
            }

            if (this == other)
            {
                return true;
            }

            return Equals(other.Id, Id) && Equals(other.ProductId, ProductId);
        }

        public override int GetHashCode()
        {
            unchecked
            {
                // Multiplying by 397 before combining keeps swapped Id/ProductId values from
                // hashing alike; unchecked lets the product wrap on overflow.
                return ((Id != null ? Id.GetHashCode() : 0) * 397) ^ (ProductId != null ? ProductId.GetHashCode() : 0);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
        {
            this.PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
