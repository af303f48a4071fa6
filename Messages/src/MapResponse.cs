using MessagePack;

namespace Messages;

/// <summary>
/// Response to a map request.
/// </summary>
[MessagePackObject]
public class MapResponse
{
    /// <summary>
    /// The map.
    /// </summary>
    [Key(0)] public string[]? Data;

    /// <summary>
    /// Should the player use full screen?
    /// </summary>
    [Key(1)] public bool UseFullscreen;

    /// <summary>
    /// The name of this message.
    /// </summary>
    public static readonly string Name = "MR";
}
