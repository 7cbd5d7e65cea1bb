/*
 * Size of a layout element: Width and Height hold either plain sizes or the MATCH_PARENT (-1) and
 * WRAP_CONTENT (-2) sentinels, plus a Weight. The parameterless constructor gives MATCH_PARENT
 * width; an omitted height is WRAP_CONTENT and an omitted weight is 0.
 */
using System;
using System.Xml.Serialization;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class SSize : ICloneable
{
    public SSize()
    {
        Width = MATCH_PARENT;
        Height = WRAP_CONTENT;
        Weight = 0;
    }

    public SSize(int width)
    {
        Width = width;
        Height = WRAP_CONTENT;
        Weight = 0;
    }

    public SSize(int width, int height)
    {
        Width = width;
        Height = height;
        Weight = 0;
    }

    public SSize(int width, int height, int weight)
    {
        Width = width;
        Height = height;
        Weight = weight;
    }

    public int Width;
    public int Height;
    public int Weight;

    /// <summary>
    /// Only positive values are scaled by SmartUtil.PixelWidth and then truncated; 0 and the
    /// negative sentinels pass through unchanged. For example, with PixelWidth 1.5, Width 33 gives
    /// 49 and Width -1 stays -1.
    /// </summary>
    [XmlIgnore]
    [JsonIgnore]
    public int WidthDip => Width > 0
        ? (int)(SmartUtil.PixelWidth * Width)
        : Width;

    [XmlIgnore]
    [JsonIgnore]
    public int HeightDip => Height > 0
        ? (int)(SmartUtil.PixelWidth * Height)
        : Height;

    /// <summary>
    /// It's used to fill the layout as much as possible.
    /// </summary>
    public const int MATCH_PARENT = -1;

    /// <summary>
    /// It's used to adjust the layout depending on the content.
    /// </summary>
    public const int WRAP_CONTENT = -2;

    public override string ToString()
    {
        return $"Width={Width}, Height={Height}, Weight={Weight}";
    }

    /// <summary>
    /// A shallow copy is enough because every field is an int, so the clone shares nothing with the
    /// original.
    /// </summary>
    public object Clone()
    {
        return MemberwiseClone();
    }
}
