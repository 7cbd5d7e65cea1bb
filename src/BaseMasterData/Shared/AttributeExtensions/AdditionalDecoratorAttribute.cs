using BaseMasterData.Shared.CommonData;
using System;

namespace BaseMasterData.Shared.AttributeExtensions
{
    /// <summary>
    /// Adds the action types to an action class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class AdditionalDecoratorAttribute : Attribute
    {
        public ActionTypes ActionType { get; set; }
    }
}
