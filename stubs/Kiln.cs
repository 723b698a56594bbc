// Stand-in for the game's Kiln modding API, which no registry serves: only the members the mod
// calls, so that it builds and its OnLoad runs. It keeps what a mod defines and checks nothing.
namespace Kiln
{
    /// <summary>
    /// A mod; the game calls OnLoad once it has loaded it.
    /// </summary>
    public abstract class Mod
    {
        public abstract void OnLoad();
    }

    /// <summary>
    /// The game's registry of weapon blocks, keyed by slug.
    /// </summary>
    public static class Blocks
    {
        public static readonly Dictionary<string, WeaponBlock> Defined = new();

        public static void Define(string slug, WeaponBlock block) => Defined[slug] = block;
    }

    public enum WeaponClass { Sword }

    public enum Rarity { Epic }

    public sealed class WeaponBlock
    {
        public string Name { get; set; }
        public string Description { get; set; }
        public WeaponClass Class { get; set; }
        public WeaponStats Stats { get; set; }
        public VisualBlock Visual { get; set; }
        public WeaponMoves Moves { get; set; }
        public RecipeBlock Recipe { get; set; }
    }

    public sealed class WeaponStats
    {
        public int Level { get; set; }
        public int Power { get; set; }
        public Rarity Rarity { get; set; }
    }

    public sealed class VisualBlock
    {
        public string Model { get; set; }
        public AnimatedModel Animated { get; set; }
    }

    public sealed class AnimatedModel
    {
        public string Model { get; set; }
        public string Graph { get; set; }
    }

    public sealed class WeaponMoves
    {
        public MoveChain Primary { get; set; }
        public MoveBlock Heavy { get; set; }
        public MoveBlock Block { get; set; }
    }

    /// <summary>
    /// Moves played one after another, in list order.
    /// </summary>
    public sealed class MoveChain : List<MoveBlock> { }

    public sealed class MoveBlock
    {
        public string Animation { get; set; }
        public string Like { get; set; }
        public double? HitAt { get; set; }
        public double? Length { get; set; }
    }

    public sealed class RecipeBlock
    {
        /// <summary>
        /// Item name to count.
        /// </summary>
        public Dictionary<string, int> Needs { get; } = new();
    }
}
