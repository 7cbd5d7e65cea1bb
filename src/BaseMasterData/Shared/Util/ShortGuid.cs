using System;

namespace BaseMasterData.Shared.Util
{
    /// <summary>
    /// A Guid written as 22 URL-safe Base64 characters ('+' as '-', '/' as '_', without "==").
    /// </summary>
    public struct ShortGuid
    {
        private readonly Guid guid;

        private ShortGuid(Guid guid)
        {
            this.guid = guid;
        }

        public static ShortGuid NewGuid()
        {
            return new ShortGuid(Guid.NewGuid());
        }

        public override string ToString()
        {
            return Convert.ToBase64String(guid.ToByteArray()).Replace("+", "-").Replace("/", "_").Substring(0, 22);
        }
    }
}
