/*
 * Data grid colour rule holding a condition, a colour name or Color, a replacing string and a
 * strike-through flag. Only CustomColorReplacingString and ColorName raise PropertyChanged when
 * set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.CompilerServices;
using BaseMasterData.Shared.Util.Json;
using Newtonsoft.Json;

namespace BaseMasterData.Shared.SmartClasses.UtilClasses;

[Serializable]
public class CustomDataGridColorSchemeRule : INotifyPropertyChanged
{
    private string customColorReplacingString;

    public string CustomColorReplacingString
    {
        get => customColorReplacingString;
        set
        {
            customColorReplacingString = value;
            NotifyPropertyChanged();
        }
    }

    private string colorName;

    public string ColorName
    {
        get => colorName;
        set
        {
            colorName = value;
            NotifyPropertyChanged();
        }
    }

    /// <summary>
    /// Setting these auto-properties raises no PropertyChanged event.
    /// </summary>
    public bool UseTextStrikeThrough { get; set; }
    public string Condition { get; set; }

    /// <summary>
    /// Color.Empty is the default, so an unset colour is distinct from every named colour, black
    /// included.
    /// </summary>
    public Color Color { get; set; } = Color.Empty;

    /// <summary>
    /// The field: target puts NonSerialized on the event's delegate field, so binary serialization
    /// does not try to write the subscribers.
    /// </summary>
    [field:NonSerialized]
    public event PropertyChangedEventHandler PropertyChanged;

    /// <summary>
    /// CallerMemberName fills in the calling property's name, e.g. "ColorName" when the ColorName
    /// setter calls this.
    /// </summary>
    protected virtual void NotifyPropertyChanged([CallerMemberName] string propertyName = null)
    {
        PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
    }
}
