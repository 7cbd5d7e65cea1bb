using System;
using System.Xml.Serialization;
using BaseMasterData.Shared.Util;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

/// <summary>
/// Margins are stored in layout units; the Dip properties scale them by SmartUtil.PixelWidth.
/// </summary>
[Serializable]
public class SMargin
{
    public int Left;
    public int Right;
    public int Top;
    public int Bottom;

    /// <summary>
    /// Parameterless constructor
    /// </summary>
    public SMargin()
    {
    }

    /// <summary>
    /// Uniform size at, left, top, right and bottom.
    /// </summary>
    /// <param name="uniformSize">The uniform size.</param>
    public SMargin(int uniformSize)
    {
        this.Left = uniformSize;
        this.Right = uniformSize;
        this.Top = uniformSize;
        this.Bottom = uniformSize;
    }

    /// <summary>
    /// Define margins with specific sizes on the horizontal and vertical axis
    /// </summary>
    /// <param name="horizontalSize">The horizontal size(left & right).</param>
    /// <param name="verticalSize">The vertical size(top & bottom).</param>
    public SMargin(int horizontalSize, int verticalSize)
    {
        this.Left = horizontalSize;
        this.Right = horizontalSize;
        this.Top = verticalSize;
        this.Bottom = verticalSize;
    }

    /// <summary>
    /// Complete specified size.
    /// </summary>
    /// <param name="left">Left</param>
    /// <param name="right">Right</param>
    /// <param name="top">Top</param>
    /// <param name="bottom">Bottom</param>
    public SMargin(int left, int right, int top, int bottom)
    {
        this.Left = left;
        this.Right = right;
        this.Top = top;
        this.Bottom = bottom;
    }

    /// <summary>
    /// Expects "Left;Right;Top;Bottom", for example "4;4;8;0". Fewer than four parts throws
    /// IndexOutOfRangeException; a non-number throws FormatException.
    /// </summary>
    public SMargin(string input)
    {
        var split = input.Split(';');
            
        Left = Convert.ToInt32(split[0]);
        Right = Convert.ToInt32(split[1]);
        Top = Convert.ToInt32(split[2]);
        Bottom = Convert.ToInt32(split[3]);
    }

    [XmlIgnore]
    [JsonIgnore]
    public int LeftDip
    {
        // Truncates toward zero; for example, Left = 10 with PixelWidth 1.5 gives 15.
        get => (int) (SmartUtil.PixelWidth * Left);
    }

    [XmlIgnore]
    [JsonIgnore]
    public int RightDip
    {
        get => (int)(SmartUtil.PixelWidth * Right);
    }

    [XmlIgnore]
    [JsonIgnore]
    public int TopDip
    {
        get => (int)(SmartUtil.PixelWidth * Top);
    }

    [XmlIgnore]
    [JsonIgnore]
    public int BottomDip
    {
        get => (int)(SmartUtil.PixelWidth * Bottom);
    }
        
    public override string ToString()
    {
        return $"Left={Left}, Right={Right}, Top={Top}, Bottom={Bottom}";
    }

    /// <summary>
    /// Compares the ToString text, so any object whose text is the same, for example "Left=1,
    /// Right=1, Top=1, Bottom=1", counts as equal.
    /// </summary>
    public override bool Equals(object obj)
    {
        return obj != null && ToString().Equals(obj.ToString());
    }

    protected bool Equals(SMargin other)
    {
        return Left == other.Left && Right == other.Right && Top == other.Top && Bottom == other.Bottom;
    }
}
