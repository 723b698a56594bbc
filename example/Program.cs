using System.Text.Json;
using System.Text.Json.Serialization;
using Kiln;
using WeaponMovesSample;

// Does the game's part: loads the mod, then prints every block it defined, by slug.
new WeaponMovesMod().OnLoad();
var options = new JsonSerializerOptions { WriteIndented = true };
options.Converters.Add(new JsonStringEnumConverter());
Console.WriteLine(JsonSerializer.Serialize(Blocks.Defined, options));
