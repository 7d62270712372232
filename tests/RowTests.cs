/*
 * Builds each of the three row types from sample cells. It checks that columns come out parsed,
 * that GetStringData gives each cell back by column name, and that bad cells are reported and left
 * at zero. Reports are caught by swapping Console.Error for a StringWriter, which works because
 * the Debug stub writes LogError messages there. A finally block restores the old writer, so later
 * error output still reaches it.
 */
using System;
using System.IO;
using GoogleFu;
using Xunit;

// One class: the tests that capture Console.Error must not run in parallel with each other.
public class RowTests {
	static readonly string[] StatsColumns = "NAME WALKSPEED DODGE CROWDCONTROLREDUCTION MAXHEALTH HEALTHARMOR EFFECTIVEHEALTHARMOR HEALTHREGEN MAXSHIELDS SHIELDARMOR EFFECTIVESHIELDARMOR SHIELDREGEN SHIELDRECHARGEEFFICIENCY SHIELDRECHARGESPEED MAXENERGY ENERGYREGEN PROFICIENCY EXPBOOSTBONUS SIGHTRANGE AWARENESS".Split(' ');
	/// <summary>
	/// Cells pair with StatsColumns by index, e.g. StatsCells[1] "1.5" is WALKSPEED.
	/// </summary>
	static readonly string[] StatsCells = "Scout 1.5 2.5 3.5 100 4 5.5 6.5 50 7 8.5 9.5 10.5 11.5 80 12.5 13 14.5 15.5 16.5".Split(' ');
	static readonly string[] EffectsColumns = "NAME RADIUS0 RADIUS1 RADIUS2 RADIUS3 AMOUNT0 AMOUNT1 AMOUNT2 AMOUNT3 DURATION0 DURATION1 DURATION2 DURATION3".Split(' ');
	static readonly string[] EffectsCells = "Burn 1.25 2 3 4 5.75 6 7 8 9 10 11 12.5".Split(' ');
	static readonly string[] TooltipsColumns = "NAME ENGLISH COLOR SHEET KEY COLUMNSTART FORMATTING".Split(' ');
	/// <summary>
	/// Written out as a literal array because two cells hold spaces, which Split(' ') would break
	/// apart.
	/// </summary>
	static readonly string[] TooltipsCells = { "tip_walk", "Walk speed", "3", "2", "WALKSPEED", "B", "{0} m/s" };

	static GF_CharacterStatsRow Stats(string[] c) => new GF_CharacterStatsRow(c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12], c[13], c[14], c[15], c[16], c[17], c[18], c[19]);
	static GF_EffectsRow Effects(string[] c) => new GF_EffectsRow(c[0], c[1], c[2], c[3], c[4], c[5], c[6], c[7], c[8], c[9], c[10], c[11], c[12]);
	static GF_TooltipsRow Tooltips(string[] c) => new GF_TooltipsRow(c[0], c[1], c[2], c[3], c[4], c[5], c[6]);

	/// <summary>
	/// Every cell must come back as exactly the same text it was built from. The last check asks
	/// for the second column in lower case and expects the same cell.
	/// </summary>
	static void AssertCellsBack(Func<string, string> getStringData, string[] columns, string[] cells)
	{
		for (int i = 0; i < columns.Length; i++)
			Assert.Equal(cells[i], getStringData(columns[i]));
		Assert.Equal(cells[1], getStringData(columns[1].ToLower()));
	}

	[Fact]
	public void CharacterStatsRowParsesItsCellsAndGivesThemBack()
	{
		var row = Stats(StatsCells);
		Assert.Equal("Scout", row._NAME);
		Assert.Equal(1.5f, row._WALKSPEED);
		Assert.Equal(4, row._HEALTHARMOR);
		Assert.Equal(13, row._PROFICIENCY);
		Assert.Equal(16.5f, row._AWARENESS);
		AssertCellsBack(row.GetStringData, StatsColumns, StatsCells);
	}

	[Fact]
	public void EffectsRowParsesItsCellsAndGivesThemBack()
	{
		var row = Effects(EffectsCells);
		Assert.Equal("Burn", row._NAME);
		Assert.Equal(1.25f, row._RADIUS0);
		Assert.Equal(5.75f, row._AMOUNT0);
		Assert.Equal(12.5f, row._DURATION3);
		AssertCellsBack(row.GetStringData, EffectsColumns, EffectsCells);
	}

	[Fact]
	public void TooltipsRowParsesItsCellsAndGivesThemBack()
	{
		var row = Tooltips(TooltipsCells);
		Assert.Equal("Walk speed", row._ENGLISH);
		Assert.Equal(3, row._COLOR);
		Assert.Equal(2, row._SHEET);
		Assert.Equal("{0} m/s", row._FORMATTING);
		AssertCellsBack(row.GetStringData, TooltipsColumns, TooltipsCells);
	}

	[Fact]
	public void CellsThatDoNotParseAreReportedAndLeftAtZero()
	{
		// Clones so that the shared sample arrays stay unchanged for the other tests.
		var stats = (string[])StatsCells.Clone();
		stats[1] = "fast";
		// 2.5 is a valid float, but the expected message below shows that HEALTHARMOR is read as
		// an int.
		stats[5] = "2.5";
		var effects = (string[])EffectsCells.Clone();
		// An empty cell also fails, which leaves two spaces before "to" in its message.
		effects[12] = "";
		var tooltips = (string[])TooltipsCells.Clone();
		tooltips[2] = "2.5";
		GF_CharacterStatsRow statsRow;
		GF_EffectsRow effectsRow;
		GF_TooltipsRow tooltipsRow;
		var saved = Console.Error;
		var error = new StringWriter();
		Console.SetError(error);
		try {
			statsRow = Stats(stats);
			effectsRow = Effects(effects);
			tooltipsRow = Tooltips(tooltips);
		} finally {
			Console.SetError(saved);
		}

		// RemoveEmptyEntries drops the empty piece after the final newline; the assertion expects
		// one message per bad cell, in build order.
		Assert.Equal(new[] {
			"Failed To Convert WALKSPEED string: fast to float",
			"Failed To Convert HEALTHARMOR string: 2.5 to int",
			"Failed To Convert DURATION3 string:  to float",
			"Failed To Convert COLOR string: 2.5 to int",
		}, error.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
		Assert.Equal(0f, statsRow._WALKSPEED);
		Assert.Equal(0, statsRow._HEALTHARMOR);
		// A cell that fails to parse reads back as "0", not as its original text.
		Assert.Equal("0", effectsRow.GetStringData("DURATION3"));
		Assert.Equal(0, tooltipsRow._COLOR);
		// DODGE, the cell right after the failed WALKSPEED, still parses, so one bad cell does not
		// stop the cells after it.
		Assert.Equal(2.5f, statsRow._DODGE);
	}

	[Fact]
	public void UnknownColumnGivesAnEmptyString()
	{
		// Near misses of real names, such as a plural or an index past the last one, must give an
		// empty string.
		Assert.Equal("", Stats(StatsCells).GetStringData("SPEED"));
		Assert.Equal("", Effects(EffectsCells).GetStringData("RADIUS4"));
		Assert.Equal("", Tooltips(TooltipsCells).GetStringData("NAMES"));
	}
}
