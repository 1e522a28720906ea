/*
 * These tests write a zero-filled state file with a few seeded bytes into a fresh temporary
 * folder, open it with FF2SaveState, edit it through the indexer and the item, spell and level
 * methods, and check raw bytes at fixed offsets in the saved copy. xUnit builds a new instance for
 * each test, so each test gets its own file, and Dispose removes the folder afterwards. The
 * offsets bear out a 116-byte stride between characters: Power sits at 0xA4A for character 1 and
 * at 0xBA6 (0xA4A + 3×116) for character 4. The last test drives MainForm and its Save menu item
 * in place of a person.
 */
namespace FF2_WSC_SaveState_Editor
{
	using System;
	using System.IO;
	using System.Windows.Forms;
	using Xunit;
	
	/// <summary>
	/// Each job of the editor, through FF2SaveState as the window calls it, on a state file that
	/// each test writes for itself.
	/// </summary>
	public class FF2SaveStateTests : IDisposable
	{
		/// <summary>
		/// A random folder name keeps the test files apart from each other and from any other
		/// files.
		/// </summary>
		private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
		private readonly string stateName;
		/// <summary>
		/// Every byte not seeded below stays zero, which lets tests check that writes did not spill
		/// past a block.
		/// </summary>
		private readonly byte[] original = new byte[265579];
		
		/// <summary>
		/// Writes TEST.SAV with known values at offsets from the static constructor.
		/// </summary>
		public FF2SaveStateTests()
		{
			Directory.CreateDirectory(folder);
			stateName = Path.Combine(folder, "TEST.SAV");
			// Two-byte stats are stored low byte first: 0x2C + 0x01×256 = 300.
			original[0xA44] = 0x2C;		// Character 1 Max HP, 300
			original[0xA45] = 0x01;
			original[0xAC7] = 95;		// Character 2 Right Hand, Excalibur
			original[0xB53] = 21;		// Character 3 Magic Slot 2, Cure
			original[0xBA6] = 44;		// Character 4 Power
			original[0xBE4] = 7;		// Character 4 Level Shield
			original[0xC05] = 9;		// Character 4 Magic Slot 16 Level
			// Bytes 3087 and 3089 are set while 3088 is left at zero, so a zeroed result proves
			// that all three counter bytes were cleared.
			original[3087] = 1;			// step counter
			original[3089] = 3;
			File.WriteAllBytes(stateName, original);
		}
		
		public void Dispose()
		{
			// The recursive delete also removes OTHER.SAV and any .BAK file a test left behind.
			Directory.Delete(folder, true);
		}
		
		/// <summary>
		/// Saves the state to another file and returns that file's bytes.
		/// </summary>
		private byte[] Saved(FF2SaveState state)
		{
			// Each call overwrites the same OTHER.SAV, so the bytes returned always reflect the
			// latest edits.
			string other = Path.Combine(folder, "OTHER.SAV");
			state.Save(other);
			return File.ReadAllBytes(other);
		}
		
		[Fact]
		public void OpensAStateAndReadsEachCharacter()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			
			Assert.Equal("TEST.SAV", FF2SaveState.ParseFileName(state.Name));
			Assert.Equal("300", state[FF2SaveState.CHAR1, "Max HP"]);
			Assert.Equal("Excalibur", state.GetItemAt(FF2SaveState.CHAR2, "Right Hand"));
			Assert.Equal("Cure", state.GetMagicAt(FF2SaveState.CHAR3, "Magic Slot 2"));
			Assert.Equal("44", state[FF2SaveState.CHAR4, "Power"]);
		}
		
		[Fact]
		public void WritesTwoByteStatsLowByteFirstAndOtherStatsAsOneByte()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state[FF2SaveState.CHAR2, "Current MP"] = "1000";
			state[FF2SaveState.CHAR2, "Agility"] = "255";
			
			byte[] saved = Saved(state);
			// 1000 is 0x03E8, stored as E8 03.
			Assert.Equal(new byte[] { 0xE8, 0x03 }, new byte[] { saved[0xABA], saved[0xABB] });
			Assert.Equal(255, saved[0xABF]);
			Assert.Equal("1000", state[FF2SaveState.CHAR2, "Current MP"]);
		}
		
		[Fact]
		public void WritesItemsByNameAndReadsAnUnknownCodeAsNothing()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state.SetItemAt(FF2SaveState.CHAR1, "Item 2", "Elixir");
			state.SetItemAt(FF2SaveState.CHAR1, "Head", "NOTHING (Weapon)");
			
			byte[] saved = Saved(state);
			Assert.Equal(24, saved[0xA59]);
			Assert.Equal(48, saved[0xA55]);
			
			// A raw code written through the indexer reads back as NOTHING (Item), and it is saved
			// as 0.
			state[FF2SaveState.CHAR1, "Body"] = "15";
			Assert.Equal("NOTHING (Item)", state.GetItemAt(FF2SaveState.CHAR1, "Body"));
			Assert.Equal(0, Saved(state)[0xA56]);
		}
		
		[Fact]
		public void WritesSpellsByNameWithEachSlotsLevelAndSkill()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state.SetMagicAt(FF2SaveState.CHAR2, "Magic Slot 16", "Ultima");
			state[FF2SaveState.CHAR2, "Magic Slot 16 Level"] = "5";
			state[FF2SaveState.CHAR2, "Magic Slot 16 Skill"] = "80";
			
			byte[] saved = Saved(state);
			// The spell code sits in its own block, and the slot's skill byte comes just before
			// its level byte.
			Assert.Equal(40, saved[0xAED]);
			Assert.Equal(5, saved[0xB1D]);
			Assert.Equal(80, saved[0xB1C]);
		}
		
		[Fact]
		public void ReadsAnUnknownSpellCodeAsNoMagic()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state[FF2SaveState.CHAR1, "Magic Slot 3"] = "99";
			
			Assert.Equal("NO MAGIC", state.GetMagicAt(FF2SaveState.CHAR1, "Magic Slot 3"));
			Assert.Equal(0, Saved(state)[0xA6C]);
		}
		
		[Fact]
		public void ReadsAndWritesWeaponAndMagicLevelsOfEveryCharacterIncludingCharacter4()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			Assert.Equal("7", state[FF2SaveState.CHAR4, "Level Shield"]);
			Assert.Equal("9", state[FF2SaveState.CHAR4, "Magic Slot 16 Level"]);
			
			state[FF2SaveState.CHAR4, "Skill Shield"] = "50";
			state[FF2SaveState.CHAR4, "Level Claw"] = "12";
			state[FF2SaveState.CHAR3, "Skill Bow"] = "60";
			
			byte[] saved = Saved(state);
			Assert.Equal(50, saved[0xBE5]);
			// In the weapon block, each weapon has its level byte followed by its skill byte: Claw
			// starts character 4's block at 0xBD6, and Shield, the eighth weapon, lands at 0xBD6 +
			// 14 = 0xBE4.
			Assert.Equal(12, saved[0xBD6]);
			Assert.Equal(60, saved[0xB6F]);
		}
		
		[Fact]
		public void MaxesWeaponLevelsAndMagicLevelsWithinTheirBlocks()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state.MaxLevels(FF2SaveState.CHAR1, "Weapon Levels");
			byte[] saved = Saved(state);
			// All 16 weapon bytes, levels and skills alike, become 99, and the next byte stays
			// untouched.
			for (int i=0xA7A; i<0xA8A; i++)
			{
				Assert.Equal(99, saved[i]);
			}
			Assert.Equal(0, saved[0xA8A]);
			
			state.MaxLevels(FF2SaveState.CHAR4, "Magic Levels");
			saved = Saved(state);
			// The 16 magic slots fill 32 bytes; each pair gets skill 99 followed by level 16.
			for (int i=0xBE6; i<0xC06; i+=2)
			{
				Assert.Equal(99, saved[i]);
				Assert.Equal(16, saved[i+1]);
			}
			Assert.Equal(0, saved[0xC06]);
		}
		
		[Fact]
		public void MaxesGilAndZeroesTheStepCounter()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state.MaxGP();
			state.ZeroSteps();
			
			byte[] saved = Saved(state);
			// Gil is checked as a little-endian 32-bit value that starts just after the three
			// step-counter bytes.
			Assert.Equal(9999999, BitConverter.ToInt32(saved, 3090));
			Assert.Equal(new byte[3], new byte[] { saved[3087], saved[3088], saved[3089] });
		}
		
		[Fact]
		public void SaveWritesTheEditsAndABakOfTheFileAsOpened()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state[FF2SaveState.CHAR1, "Power"] = "77";
			state.Save(true);
			
			Assert.Equal(77, File.ReadAllBytes(stateName)[0xA4A]);
			// The .BAK file holds the file as it was opened, not the edited state.
			Assert.Equal(original, File.ReadAllBytes(stateName + ".BAK"));
			
			File.Delete(stateName + ".BAK");
			state.Save(false);
			Assert.False(File.Exists(stateName + ".BAK"));
		}
		
		[Fact]
		public void SaveAsWritesAnotherFileAndLeavesTheOpenedOne()
		{
			FF2SaveState state = new FF2SaveState(stateName);
			state[FF2SaveState.CHAR1, "Soul"] = "33";
			
			Assert.Equal(33, Saved(state)[0xA4E]);
			Assert.Equal(original, File.ReadAllBytes(stateName));
			Assert.Equal(stateName, state.Name);
		}
		
		[Fact]
		public void TheWindowShowsAStatAndSavesItsEdit()
		{
			using (MainForm form = new MainForm(stateName))
			{
				// MainForm adds the tabs before the menu, so they are the first control.
				TabControl tabs = (TabControl) form.Controls[0];
				Control maxHP = tabs.TabPages[0].Controls.Find("Max HP", false)[0];
				Assert.Equal("300", maxHP.Text);
				
				maxHP.Text = "999";
				ToolStripMenuItem fileMenu = (ToolStripMenuItem) form.MainMenuStrip.Items[0];
				// Item 1 of the File menu is Save. Back up on save starts checked, so this save
				// also writes the .BAK checked below.
				fileMenu.DropDownItems[1].PerformClick();
			}
			
			byte[] saved = File.ReadAllBytes(stateName);
			// 999 is 0x03E7.
			Assert.Equal(new byte[] { 0xE7, 0x03 }, new byte[] { saved[0xA44], saved[0xA45] });
			Assert.Equal(original, File.ReadAllBytes(stateName + ".BAK"));
		}
	}
}
