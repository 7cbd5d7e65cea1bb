/*
 * Extends Json.NET's default contract resolver so that members marked with
 * JsonIgnoreSerializationIfDefaultAttribute are dropped from the output when they hold an
 * empty-like value. Each property gets a ShouldSerialize predicate. The predicate reads the
 * member's current value by reflection on the instance being written and tests it against a fixed
 * set of empty cases.
 */
using System;
using System.Collections;
using System.Reflection;
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.UtilClasses;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;

namespace BaseMasterData.Shared.Util.Json {

    public class JsonShouldSerializeContractResolver : DefaultContractResolver {
        protected override JsonProperty CreateProperty(MemberInfo member, MemberSerialization memberSerialization) {
            JsonProperty property = base.CreateProperty(member, memberSerialization);

            // The predicate runs for each instance at write time, so the attribute check is
            // repeated on every call.
            property.ShouldSerialize = instance => {
                if (instance == null || !Attribute.IsDefined(member, typeof(JsonIgnoreSerializationIfDefaultAttribute))) {
                    return true;
                }

                object value = null;
                switch (member.MemberType) {
                    case MemberTypes.Field:
                        // The member is looked up by name on the instance's runtime type, not on
                        // the declaring type.
                        value = instance.GetType().GetField(member.Name).GetValue(instance);
                        break;

                    case MemberTypes.Property:
                        value = instance.GetType().GetProperty(member.Name).GetValue(instance);
                        break;

                    // Member kinds other than fields and properties are always written.
                    default:
                        return true;
                }

                // For example, "" or a list with Count 0 is omitted. A null value matches no case,
                // so it falls to default and is written; so is an int 0.
                switch (value) {
                    case string defaultString when string.IsNullOrEmpty(defaultString):
                        return false;

                    // A margin counts as default when Equals reports it equal to a freshly
                    // constructed SMargin.
                    case SMargin defaultMargin when defaultMargin.Equals(new SMargin()):
                        return false;

                    case SButtonImage defaultButtonIcon when defaultButtonIcon.Equals(SButtonImage.IMAGE_ICON_NONE):
                        return false;

                    case EDataTable defaultDataTable when defaultDataTable.Equals(EDataTable.None):
                        return false;

                    case EMasterTable defaultMasterTable when defaultMasterTable.Equals(EMasterTable.None):
                        return false;

                    case IList defaultList when defaultList.Count == 0:
                        return false;

                    // Only false is omitted; true is written.
                    case bool defaultBool when !defaultBool:
                        return false;

                    default:
                        return true;
                }
            };

            return property;
        }
    }
}
