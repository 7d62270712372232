// Builds one sheet row from the cells given and prints each column as the row gives it back.
// dotnet run --project example -- SHEET CELL...
using System;
using System.Collections.Generic;
using GoogleFu;

/// <summary>
/// Checks the command line against a table of known sheets and their column names. It then builds
/// one row object of that sheet's type from the remaining arguments and prints each column name
/// with the text that the row's GetStringData returns for it. Main validates before it calls Build,
/// so Build indexes its cell array without checks.
/// </summary>
static class Program {
	/// <summary>
	/// Column names for each sheet, in constructor argument order; each array's length also sets
	/// how many cells Main demands, e.g. 13 for Effects.
	/// </summary>
	static readonly Dictionary<string, string[]> Columns = new Dictionary<string, string[]> {
		["CharacterStats"] = "NAME WALKSPEED DODGE CROWDCONTROLREDUCTION MAXHEALTH HEALTHARMOR EFFECTIVEHEALTHARMOR HEALTHREGEN MAXSHIELDS SHIELDARMOR EFFECTIVESHIELDARMOR SHIELDREGEN SHIELDRECHARGEEFFICIENCY SHIELDRECHARGESPEED MAXENERGY ENERGYREGEN PROFICIENCY EXPBOOSTBONUS SIGHTRANGE AWARENESS".Split(' '),
		["Effects"] = "NAME RADIUS0 RADIUS1 RADIUS2 RADIUS3 AMOUNT0 AMOUNT1 AMOUNT2 AMOUNT3 DURATION0 DURATION1 DURATION2 DURATION3".Split(' '),
		["Tooltips"] = "NAME ENGLISH COLOR SHEET KEY COLUMNSTART FORMATTING".Split(' '),
	};

	/// <summary>
	/// Any unmatched sheet name falls through to the Tooltips row, so only Main's Columns lookup
	/// keeps other names out.
	/// </summary>
	static Func<string, string> Build(string sheet, string[] c) => sheet switch {
		"CharacterStats" => new GF_CharacterStatsRow(c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12], c[13], c[14], c[15], c[16], c[17], c[18], c[19]).GetStringData,
		"Effects" => new GF_EffectsRow(c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12]).GetStringData,
		_ => new GF_TooltipsRow(c[0], c[1], c[2], c[3], c[4], c[5], c[6]).GetStringData,
	};

	static int Main(string[] args)
	{
		// A missing sheet, an unknown sheet or a wrong cell count each print the usage text and
		// return 1 before any cell is indexed.
		if (args.Length == 0 || !Columns.TryGetValue(args[0], out var columns) || args.Length - 1 != columns.Length) {
			Console.Error.WriteLine("usage: dotnet run --project example -- CharacterStats|Effects|Tooltips CELL... (one cell a column, in the sheet's order)");
			return 1;
		}
		// The range drops the sheet name, so c[0] is the first cell.
		var getStringData = Build(args[0], args[1..]);
		foreach (var column in columns)
			Console.WriteLine(column + " = " + getStringData(column));
		return 0;
	}
}
