/*
 * Loads the mod as the game would and checks the Turning Blade it registers, field by field.
 */
using Kiln;
using Xunit;

namespace WeaponMovesSample.Tests
{
    public class WeaponMovesModTests
    {
        /// <summary>
        /// Loads the mod as the game does and reads the Turning Blade back by its slug.
        /// </summary>
        [Fact]
        public void OnLoadDefinesTheTurningBlade()
        {
            new WeaponMovesMod().OnLoad();

            // A missing slug throws here, failing the test before any assert runs.
            var block = Blocks.Defined["turning-blade"];
            Assert.Equal("Turning Blade", block.Name);
            Assert.Equal(WeaponClass.Sword, block.Class);
            Assert.Equal(Rarity.Epic, block.Stats.Rarity);
            var moves = block.Moves;
            Assert.Equal(new[] { "slash-1", "slash-2" }, moves.Primary.Select(m => m.Animation));
            // Null timings compare false, so a move lacking HitAt or Length fails.
            Assert.All(moves.Primary.Append(moves.Heavy), m => Assert.True(m.HitAt < m.Length));
            Assert.Equal("cleave", moves.Heavy.Animation);
            // Equivalent also checks the nulls, so guard must leave Like, HitAt and Length unset.
            Assert.Equivalent(new MoveBlock { Animation = "guard" }, moves.Block);
            Assert.Equal(new Dictionary<string, int> { ["Material_T1_Twigs"] = 1 }, block.Recipe.Needs);
        }
    }
}
