namespace BaseMasterData.Shared.Core.License
{
    using System;
    using System.Globalization;
    using System.Linq;
    using System.Security.Cryptography;
    using System.Text;

    using BaseMasterData.Shared.Util;

    /// <summary>
    /// The license properties.
    /// </summary>
    public class LicenseProperties : License
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LicenseProperties"/> class.
        /// </summary>
        private LicenseProperties()
        {
        }

        /// <summary>
        /// Gets the device id.
        /// </summary>
        [Obsolete]
        public string DeviceId { get; private set; }

        /// <summary>
        /// Gets the activation key.
        /// </summary>
        [Obsolete]
        public string ActivationKey { get; private set; }

        /// <summary>
        /// Gets the unlock key.
        /// </summary>
        [Obsolete]
        public string UnlockKey { get; private set; }


        /// <summary>
        /// The create.
        /// </summary>
        /// <returns>
        /// The create.
        /// </returns>
        public static LicenseProperties Create()
        {
            // Used where only LicenseDevice is needed. The key passed must still pass the format
            // check below.
            return Create("0000000000000000");
        }

        /// <summary>
        /// The create.
        /// </summary>
        /// <param name="licenseKey">
        /// The license key.
        /// </param>
        /// <returns>
        /// The create.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        /// <exception cref="LicensingException">
        /// </exception>
        public static LicenseProperties Create(string licenseKey)
        {
            if (licenseKey == null)
            {
                throw new ArgumentNullException("licenseKey");
            }

            // Accepts "XXXX-XXXX-XXXX-XXXX" (19 chars, dashes at 4, 9 and 14) or 16 chars without
            // dashes. Any other length throws LicensingException. Example: "1a2b-3c4d-5e6f-7a8b"
            // becomes "1A2B3C4D5E6F7A8B".
            if (licenseKey.Length == 19
                && licenseKey[4] == '-'
                && licenseKey[9] == '-'
                && licenseKey[14] == '-')
            {
                licenseKey = licenseKey.Replace("-", "");
            }

            string realLicenseKey;

            if (licenseKey.Length == 16)
            {
                var part1 = licenseKey.Substring(0, 4);
                var part2 = licenseKey.Substring(4, 4);
                var part3 = licenseKey.Substring(8, 4);
                var part4 = licenseKey.Substring(12, 4);

                bool containsOnlyHexDigits = true;

                // The first group is also accepted when it ends in 'T', even if it contains other
                // non-hex characters. The other three groups must be pure hex.
                if (!IsHexString(part1) && !part1.EndsWith("T"))
                {
                    containsOnlyHexDigits = false;
                }

                foreach (string partTmp in new[] { part2, part3, part4 })
                {
                    if (!IsHexString(partTmp))
                    {
                        containsOnlyHexDigits = false;
                    }
                }

                if (containsOnlyHexDigits)
                {
                    realLicenseKey = part1 + part2 + part3 + part4;
                }
                else
                {
                    throw new LicensingException("license key format is invalid!");
                }
            }
            else
            {
                throw new LicensingException("license key format is invalid!");
            }

            if (realLicenseKey == null)
            {
                throw new LicensingException("license key format is invalid!");
            }

            // Uppercasing makes the derived hashes independent of input case.
            realLicenseKey = realLicenseKey.ToUpper();

            var license = new LicenseProperties { LicenseKey = realLicenseKey };

            var device = SmartUtilLicense.LicenseDevice;

            // DeviceId is not assigned before this point, so the hashed text is the key alone.
            var text = realLicenseKey + license.DeviceId;
            // Keeps the first 16 of the 40 hex characters, i.e. 8 bytes, matching one DES block
            // for Encrypt.
            license.ActivationKey = GetSha1Hash(text).Substring(0, 16);

            // The device identity prefers Serial, then CustomSerial, then Uid. A change in the
            // chosen value changes UnlockNumber and invalidates stored licenses for this device.
            var realLicenseDeviceId = device.Serial ?? device.CustomSerial ?? device.Uid;

            text = realLicenseDeviceId + "4DC6LSZD" + realLicenseKey;
            // UnlockNumber is the first 16 hex chars of SHA-1 over device id, literal and key.
            // Changing any of these, or their order, breaks every issued unlock key.
            license.UnlockNumber = GetSha1Hash(text).Substring(0, 16);
            license.LicenseDevice = device;

            // old 
            license.UnlockKey = BinaryToHex(Encrypt(HexToBinary(license.ActivationKey)));
            return license;
        }

        /// <summary>
        /// The encrypt.
        /// </summary>
        /// <param name="dataBytes">
        /// The data bytes.
        /// </param>
        /// <returns>
        /// The encrypt.
        /// </returns>
        private static byte[] Encrypt(byte[] dataBytes)
        {
            var encoding = Encoding.UTF8;
            // ECB without padding requires the input length to be a multiple of 8 bytes; otherwise
            // the transform throws.
            using (var provider = new DESCryptoServiceProvider
            {
                Mode = CipherMode.ECB,
                Padding = PaddingMode.None,
                Key = encoding.GetBytes("01234567")
            })
            {
                var transform = provider.CreateEncryptor();
                var output = new byte[dataBytes.Length];
                transform.TransformBlock(dataBytes, 0, dataBytes.Length, output, 0);
                return output;
            }
        }

        /// <summary>
        /// The get sha 1 hash.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <returns>
        /// The get sha 1 hash.
        /// </returns>
        private static string GetSha1Hash(string text)
        {
            // ASCII encoding turns non-ASCII characters into '?' before hashing.
            return GetSha1Hash(Encoding.ASCII.GetBytes(text));
        }

        /// <summary>
        /// The get sha 1 hash.
        /// </summary>
        /// <param name="text">
        /// The text.
        /// </param>
        /// <returns>
        /// The get sha 1 hash.
        /// </returns>
        private static string GetSha1Hash(byte[] text)
        {
            var input = text;
            var result = new SHA1CryptoServiceProvider().ComputeHash(input);
            return BinaryToHex(result);
        }

        /// <summary>
        /// The cast into hexadecimal.
        /// </summary>
        /// <param name="bytes">
        /// The bytes.
        /// </param>
        /// <returns>
        /// The cast into hexadecimal.
        /// </returns>
        private static string BinaryToHex(byte[] bytes)
        {
            // Two uppercase hex digits per byte, e.g. {0x0A, 0xFF} gives "0AFF". A 20-byte SHA-1
            // gives 40 chars.
            return bytes.Aggregate(string.Empty, (current, t) => current + string.Format("{0:X2}", t));
        }

        /// <summary>
        /// The is hex string.
        /// </summary>
        /// <param name="hexString">
        /// The hex string.
        /// </param>
        /// <returns>
        /// The is hex string.
        /// </returns>
        /// <exception cref="ArgumentNullException">
        /// </exception>
        private static bool IsHexString(string hexString)
        {
            if (hexString == null)
            {
                throw new ArgumentNullException("hexString");
            }

            foreach (var b in hexString)
            {
                // Both cases are accepted, and an empty string counts as hex.
                if ("1234567890abcdefABCDEF".IndexOf(b) < 0)
                {
                    return false;
                }
            }

            return true;
        }
        
        /// <summary>
        /// The hex to binary.
        /// </summary>
        /// <param name="hex">
        /// The hex.
        /// </param>
        /// <returns>
        /// The hex to binary.
        /// </returns>
        private static byte[] HexToBinary(string hex)
        {
            // Two characters per byte, e.g. "0AFF" gives {0x0A, 0xFF}. With an odd length the last
            // character is ignored.
            var resultHex = new byte[hex.Length / 2];
            var index = 0;

            for (var i = 0; i < hex.Length - 1; i += 2)
            {
                resultHex[index++] += Convert.ToByte(int.Parse(hex.Substring(i, 2), NumberStyles.HexNumber));
            }

            return resultHex;
        }

        /// <summary>
        /// The device.
        /// </summary>
        public class Device
        {
            /// <summary>
            /// Gets the uid.
            /// </summary>
            public string Uid { get; internal set; }

            /// <summary>
            /// Gets or sets the serial.
            /// </summary>
            public string Serial { get; set; }

            /// <summary>
            /// Gets the custom serial.
            /// </summary>
            public string CustomSerial { get; internal set; }

            /// <summary>
            /// Gets the name.
            /// </summary>
            public string Name { get; internal set; }

            /// <summary>
            /// Gets the orig name.
            /// </summary>
            public string OrigName { get; internal set; }

            /// <summary>
            /// Gets the description.
            /// </summary>
            public string Description { get; internal set; }

            /// <summary>
            /// Gets the build version.
            /// </summary>
            public string BuildVersion { get; internal set; }

            /// <summary>
            /// Gets the app version.
            /// </summary>
            public string AppVersion { get; internal set; }

            /// <summary>
            /// Gets the os version.
            /// </summary>
            public string OsVersion { get; internal set; }

            /// <summary>
            /// Gets the os name.
            /// </summary>
            public string OsName { get; internal set; }

            /// <summary>
            /// Gets the manufacturer.
            /// </summary>
            public string Manufacturer { get; internal set; }

            /// <summary>
            /// Gets the model.
            /// </summary>
            public string Model { get; internal set; }

            /// <summary>
            /// Gets a value indicating whether has hardware scanner.
            /// </summary>
            public bool HasHardwareScanner { get; internal set; }

            /// <summary>
            /// Gets a value indicating whether has camera.
            /// </summary>
            public bool HasCamera { get; internal set; }

            /// <summary>
            /// The equals.
            /// </summary>
            /// <param name="other">
            /// The other.
            /// </param>
            /// <returns>
            /// The equals.
            /// </returns>
            protected bool Equals(Device other)
            {
                // Compares ten identity fields and ignores BuildVersion, AppVersion and the two
                // capability flags. GetHashCode uses the same fields, so equal devices hash
                // equally.
                return string.Equals(Uid, other.Uid) && string.Equals(Serial, other.Serial) && string.Equals(CustomSerial, other.CustomSerial) && string.Equals(Name, other.Name) && string.Equals(OrigName, other.OrigName) && string.Equals(Description, other.Description) && string.Equals(OsVersion, other.OsVersion) && string.Equals(OsName, other.OsName) && string.Equals(Manufacturer, other.Manufacturer) && string.Equals(Model, other.Model);
            }

            /// <summary>
            /// The get hash code.
            /// </summary>
            /// <returns>
            /// The get hash code.
            /// </returns>
            public override int GetHashCode()
            {
                // Overflow in the 397 multiply-xor chain wraps instead of throwing; null fields
                // contribute 0.
                unchecked
                {
                    int hashCode = Uid != null ? Uid.GetHashCode() : 0;
                    hashCode = (hashCode * 397) ^ (Serial != null ? Serial.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (CustomSerial != null ? CustomSerial.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (Name != null ? Name.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (OrigName != null ? OrigName.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (Description != null ? Description.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (OsVersion != null ? OsVersion.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (OsName != null ? OsName.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (Manufacturer != null ? Manufacturer.GetHashCode() : 0);
                    hashCode = (hashCode * 397) ^ (Model != null ? Model.GetHashCode() : 0);
                    return hashCode;
                }
            }
        }
    }
}
