// The numbers that only the game's inspector held (filled by Scenes before the scene wakes).
using System.Collections.Generic;

public static partial class SceneTable
{
    public static readonly Dictionary<string, object> Values = new Dictionary<string, object>
    {
        // Exp to pass each player level (index = level; level 1 needs 1000, level n needs n * 1000).
        ["PlayerChushi.LevelEXP"] = new int[]
        {
            0, 1000, 2000, 3000, 4000, 5000, 6000, 7000, 8000, 9000, 10000, 11000, 12000, 13000, 14000, 15000, 16000, 17000, 18000, 19000,
            20000, 21000, 22000, 23000, 24000, 25000, 26000, 27000, 28000, 29000, 30000, 31000, 32000, 33000, 34000, 35000, 36000, 37000, 38000, 39000,
            40000, 41000, 42000, 43000, 44000, 45000, 46000, 47000, 48000, 49000, 50000, 51000, 52000, 53000, 54000, 55000, 56000, 57000, 58000, 59000,
        },
    };
}
