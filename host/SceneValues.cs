// The numbers that only the game's inspector held (filled by Scenes before the scene wakes).
using System.Collections.Generic;

public static partial class SceneTable
{
    public static readonly Dictionary<string, object> Values = new Dictionary<string, object>
    {
    };
}
