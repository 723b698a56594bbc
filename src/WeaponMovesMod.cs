/*
 * Builds one sword description when the mod loads, with stats, a static and an animated model, a
 * two-step primary chain, heavy and block moves and a one-item recipe, then hands it to
 * Blocks.Define under a slug.
 */
using Kiln;

namespace WeaponMovesSample
{
    public sealed class WeaponMovesMod : Mod
    {
        /// <summary>
        /// Model reference in GUID form, used only as the static Visual.Model; the animated model
        /// and graph are given by name instead.
        /// </summary>
        const string BladeModel = "cf4dc9c5-be6a-5e8d-a0d0-cd4cb877fb51";

        public override void OnLoad()
        {
            // Key the finished block is defined under at the end.
            var slug = "turning-blade";
            var block = new WeaponBlock
            {
                Name = "Turning Blade",
                Description = "A crystal turns in the blade.",
                Class = WeaponClass.Sword,

                Stats = new WeaponStats
                {
                    Level = 5,
                    Power = 30,
                    Rarity = Rarity.Epic,
                },

                Visual = new VisualBlock
                {
                    Model = BladeModel,
                    Animated = new AnimatedModel
                    {
                        Model = "moves_blade_anim",
                        Graph = "moves_blade",
                    },
                },

                Moves = new WeaponMoves
                {
                    Primary = new MoveChain
                    {
                        new MoveBlock
                        {
                            // In every move that sets both, HitAt is below Length, for example
                            // 0.42 against 1.0 here and 0.37 against 0.87 next; the guard move
                            // sets only Animation.
                            Animation = "slash-1",
                            Like = "Attack_Player_1H_Single_LightChain1",
                            HitAt = 0.42,
                            Length = 1.0,
                        },
                        new MoveBlock
                        {
                            Animation = "slash-2",
                            Like = "Attack_Player_1H_Single_LightChain2",
                            HitAt = 0.37,
                            Length = 0.87,
                        },
                    },

                    Heavy = new MoveBlock
                    {
                        Animation = "cleave",
                        Like = "Attack_Player_Melee_Heavy_Sword_Diagonal",
                        HitAt = 0.9,
                        Length = 1.6,
                    },

                    Block = new MoveBlock { Animation = "guard" },
                },

                Recipe = new RecipeBlock
                {
                    Needs = { ["Material_T1_Twigs"] = 1 },
                },
            };

            // Define runs only after the whole initializer finishes, so the block passed in
            // already carries every nested setting.
            Blocks.Define(slug, block);
        }
    }
}
