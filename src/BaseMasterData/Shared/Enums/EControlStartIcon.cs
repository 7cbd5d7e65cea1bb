/*
 * Lists start icons for a control: None at 0, which is the default, or Magnify at 1.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EControlStartIcon
    {
        None,
        Magnify,
    }
}
