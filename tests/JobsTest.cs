/*
 * Runs Program.Main once, captures all it prints, and checks that text with substring and regex
 * matches, one test per job.
 */
using System;
using System.Text.RegularExpressions;
using Microsoft.VisualStudio.TestTools.UnitTesting;
[TestClass]
public class JobsTest {
	static string output;
	[ClassInitialize]
	public static void RunProgram(TestContext context) { var console = new System.IO.StringWriter(); Console.SetOut(console); Program.Main(); output = console.ToString(); }
	[TestMethod]
	public void BeltScrolls() => StringAssert.Contains(output, "Belt plays test Loop, Material._MainTex.offset.y over 10 s");
	[TestMethod]
	public void SpawnerCarriesABoxThenWaits() => Assert.AreEqual(3, Regex.Matches(output, @"(Crate|Barrel)\(Clone\) at \(0, 0, 0\) turned \(0, \d+, 0\)\s+Path\(Clone\) goes in 202 s\s+Spawner waits ([3-9]|1[0-4]) s").Count);
	[TestMethod]
	public void GunFiresOnlyOnFire1() => Assert.AreEqual(1, Regex.Matches(output, @"Bullet\(Clone\) pushed by \(0, 0, 500\)").Count);
	[TestMethod]
	public void BombSticksToTheWallThenExplodes() {
		StringAssert.Contains(output, "Bomb stuck at (0, 1, 5) turned (90, 180, 0) scaled (2, 0.2, 2)");
		// The point (0, 1, 4) is the contact point (0, 1, 5) plus its normal (0, 0, -1).
		StringAssert.Contains(output, "Explosion(Clone) at (0, 1, 4) turned (90, 180, 0)");
	}
}
