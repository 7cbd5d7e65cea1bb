/*
 * Leaf control deriving from SControlO that carries a runtime CsStoreApp reference, which binary,
 * JSON and XML serialization all leave out.
 */
using System;
using System.Xml.Serialization;
using BaseMasterData.Shared.BaseConfig;
using BaseMasterData.Shared.Data;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.MiddleClasses;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses;

[Serializable]
public class ContactSeldanixInfo : SControlO
{
    [NonSerialized]
    [JsonIgnore]
    [XmlIgnore]
    public CsStoreApp StoreApp;
}
