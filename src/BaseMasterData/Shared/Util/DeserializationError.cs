/*
 * Holds one error record: an attribute name, an element name and id, and an exception.
 */
using System;


namespace BaseMasterData.Shared.Util
{
    public   class DeserializationError
    {
        public string AttributeName { get; set; }

        public string ElementName { get; set; }

        public string ElementId { get; set; }

        public Exception Exception { get; set; }
    }
}
