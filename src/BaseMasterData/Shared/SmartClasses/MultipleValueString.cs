/*
 * Declares a marker attribute, usable only on fields, carrying no data.
 */
using System;

namespace BaseMasterData.Shared.SmartClasses {

    [AttributeUsage(AttributeTargets.Field)]
    public class MultipleValueString : Attribute {

        public MultipleValueString() {
        }
    }

}
