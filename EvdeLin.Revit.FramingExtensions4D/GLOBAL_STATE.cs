namespace EvdeLin.Revit.FramingExtensions4D
{
    public enum FrameHostTypeEnum
    {
        WALL,
        FLOOR,
        ROOF
    }

    /// <summary>
    /// State of the framing tool in use, set by whoever starts a tool and read by the screens.
    /// </summary>
    public static class GLOBAL_STATE
    {
        public static FrameHostTypeEnum FRAME_HOST_TYPE = FrameHostTypeEnum.WALL;

        /// <summary>
        /// True while the tool in use frames with steel rather than wood.
        /// </summary>
        public static bool STEEL_TOOL;

        public static bool IsSteelTool()
        {
            return STEEL_TOOL;
        }
    }
}
