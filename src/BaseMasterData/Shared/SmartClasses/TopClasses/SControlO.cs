/*
 * Abstract SControl subtype that adds no members or behavior of its own.
 */
namespace BaseMasterData.Shared.SmartClasses.TopClasses {
    [System.Serializable]
    public abstract class SControlO : SControl {
        protected SControlO() {
        }
    }
}
