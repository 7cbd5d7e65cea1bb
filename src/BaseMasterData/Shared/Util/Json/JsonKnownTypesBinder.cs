/*
 * Limits Json.NET type binding to a name-keyed dictionary of known types. Writing emits only the
 * short type name with a null assembly. Reading looks that same name up and ignores the assembly.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json.Serialization;

namespace BaseMasterData.Shared.Util.Json {
    public class JsonKnownTypesBinder : ISerializationBinder {
        public Dictionary<string, Type> KnownTypes { get; set; }

        public JsonKnownTypesBinder() {
            KnownTypes = SmartUtil.GetAllSmartClassesTypesDictionary();
        }

        public Type BindToType(string assemblyName, string typeName) {
            // An unknown name returns null instead of throwing.
            if (!KnownTypes.TryGetValue(typeName, out Type type)) {
                return null;
            }

            return type;
        }

        public void BindToName(Type serializedType, out string assemblyName, out string typeName) {
            assemblyName = null;
            // The round trip keys on Name alone, so known types need distinct short names.
            typeName = serializedType.Name;
        }
    }
}
