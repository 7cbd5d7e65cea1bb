/*
 * Lists orientations, Horizontal at 0 or Vertical at 1; the default is Horizontal.
 */
using System;

namespace BaseMasterData.Shared.Enums
{
    [Serializable]
    public enum EOrientation
    {
        Horizontal,
        Vertical,
    }
}
