using BaseMasterData.Shared.Enums;

namespace BaseMasterData.Shared.SMenus
{
    /// <summary>
    /// Layout settings of a button panel control.
    /// </summary>
    public static class SButtonPanel
    {
        /// <summary>
        /// The orientation of a panel is the field's EOrientation (SControlIO.ButtonPanelOrientation).
        /// </summary>
        public static class ButtonPanelOrientation
        {
            /// <summary>
            /// Constant aliases of EOrientation, so they compare equal to the field's EOrientation
            /// value.
            /// </summary>
            public const EOrientation Horizontal = EOrientation.Horizontal;
            public const EOrientation Vertical = EOrientation.Vertical;
        }

        /// <summary>
        /// These enums have no explicit values. Members number from 0 in declaration order, so
        /// inserting a member shifts the values of all later ones.
        /// </summary>
        public enum ButtonPanelScrollDirection
        {
            Vertical,
            Horizontal
        }

        public enum ButtonPanelImageType
        {
            None,
            CheckBoxImages,
            FontAwesomeImages,
            FromData
        }

        public enum ButtonPanelDataTextAlignment
        {
            Top,
            Center,
            Bottom,
            HeightAutoSize,
            WidthAutoSize,
            FullAutoSize
        }

        public enum AnimationPosition
        {
            Left,
            Right
        }

        public enum AnimationDirection
        {
            Normal,
            Reverse
        }
    }
}
