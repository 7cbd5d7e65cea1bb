/*
 * A read-only separator control whose only setting is the line colour, which is black unless
 * configured.
 */
using BaseMasterData.Shared.Enums;
using BaseMasterData.Shared.SmartClasses.TopClasses;
using BaseMasterData.Shared.Util;
using System;
using System.Drawing;

namespace BaseMasterData.Shared.SmartClasses.LeafClasses
{
    [Serializable]
    public class HorizontalLine : SControlO
    {
        public Color LineColor = Color.Black;
    }
}
