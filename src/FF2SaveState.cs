/*
 * Loads a save file wholly into memory, edits its bytes at fixed offsets and writes the result
 * back to disk. A static constructor builds lookup tables once: for each of four characters, stat
 * names mapped to byte offsets, plus item and spell names mapped to their one-byte codes in both
 * directions. The instance constructor reads the file into buffer and takes an identical copy in
 * backup. The indexer and the Get/Set, MaxGP, ZeroSteps and MaxLevels methods change only buffer,
 * so nothing reaches disk until one of the Save overloads runs. Save(bool) can first write the
 * untouched backup to a ".BAK" file and then overwrites the original path with buffer.
 */
namespace FF2_WSC_SaveState_Editor
{
	using System;
	using System.IO;
	using System.Globalization;
	using System.Collections;
	using System.Collections.Specialized;
	using System.Windows.Forms;
		
	/// <summary>
	/// The core class of this program. Manages everything as it relates to the .SAV file.
	/// </summary>
	public class FF2SaveState
	{
		/// <summary>
		/// Holds an open stream only while the constructor or a Save method runs; each of them
		/// closes it and sets it back to null, so between calls the instance keeps no file open.
		/// </summary>
		private BufferedStream stateFile;
		/// <summary>
		/// Used only as the internal buffer size of the BufferedStream in the constructor; the
		/// arrays are sized from the real file length, so a file of another length still loads.
		/// </summary>
		private static readonly int FF2_FILE_SIZE = 265579;
		/// <summary>
		/// Number of bytes MaxLevels sets for weapons: eight weapon kinds with a Level and a Skill
		/// byte each, starting at "Weapon Levels" (0xA7A to 0xA89 for Character 1).
		/// </summary>
		private static readonly int NUM_WEAPON_STATS = 16;
		/// <summary>
		/// Sixteen magic slots with a Skill and a Level byte each, so MaxLevels covers 32 bytes
		/// starting at "Magic Levels" (0xA8A to 0xAA9 for Character 1).
		/// </summary>
		private static readonly int NUM_MAGIC_STATS = 32;
		
		/// <summary>
		/// Maps CHAR1..CHAR4 to a Hashtable of stat name to boxed int offset into buffer; built
		/// once by the static constructor and shared by every instance.
		/// </summary>
		private static IDictionary charStats;
		/// <summary>
		/// Item name to code. ListDictionary enumerates keys in the order they were added, so Items
		/// lists names in the order of the Add calls in the static constructor.
		/// </summary>
		private static IDictionary itemNums;
		/// <summary>
		/// Item code to name, keyed by boxed int; lookups must pass an int, because a boxed byte
		/// never equals a boxed int key in a Hashtable.
		/// </summary>
		private static IDictionary itemNames;
		/// <summary>
		/// Spell name to code, in Add order, which is also the order Spells returns.
		/// </summary>
		private static IDictionary magicNums;
		/// <summary>
		/// Spell code to name, keyed by boxed int like itemNames.
		/// </summary>
		private static IDictionary magicNames;
		
		/// <summary>
		/// The whole file as loaded; every edit goes here and only the Save methods write it out.
		/// </summary>
		private byte[] buffer;
		/// <summary>
		/// Copy taken at load time and not changed by the code shown afterwards, so Save(true)
		/// always writes the bytes as first loaded, not as of the previous save.
		/// </summary>
		private byte[] backup;
		/// <summary>
		/// The path exactly as given to the constructor; Save(bool) derives both its target files
		/// from it.
		/// </summary>
		private readonly string stateFileName;
		
		/// <summary>
		/// These four strings are the keys of charStats; the indexer and the Get/Set methods expect
		/// one of them as the character argument. Any other string yields null stats and a
		/// NullReferenceException once an offset is read.
		/// </summary>
		public static readonly string CHAR1 = "Character 1";
		public static readonly string CHAR2 = "Character 2";
		public static readonly string CHAR3 = "Character 3";
		public static readonly string CHAR4 = "Character 4";
		
		/// <summary>
		/// Enumerates every item name in Add order, including both "NOTHING (Item)" and "NOTHING
		/// (Weapon)".
		/// </summary>
		public static ICollection Items
		{
			get { return itemNums.Keys; }
		}
		
		/// <summary>
		/// Enumerates spell names in Add order, starting with "NO MAGIC".
		/// </summary>
		public static ICollection Spells
		{
			get { return magicNums.Keys; }
		}
		
		//getter for stateFileName
		public string Name
		{
			get { return stateFileName; }
		}

		/// <summary>
		/// Constructor that takes the name of the file, opens it, and saves a backup copy
		/// of it for when the user wants to restore the state.
		/// </summary>
		/// <param name="stateName">Name of the file to open.</param>
		public FF2SaveState (string stateName)
		{
			// File.OpenRead runs before the try block, so a missing or locked file throws straight
			// to the caller, with no stream left to close.
			stateFile = new BufferedStream(File.OpenRead(stateName), FF2_FILE_SIZE);
			stateFileName = stateName;
			
			// Both arrays take the file's actual length, so buffer and backup always match each
			// other in size.
			buffer = new byte[(int) stateFile.Length];
			backup = new byte[(int) stateFile.Length];
			
			try
			{
				// Reads into buffer from offset 0; the copy follows, so both arrays start
				// identical, and later edits to buffer leave backup untouched because they are
				// separate arrays.
				stateFile.Read(buffer, 0, (int) stateFile.Length);
				Array.Copy(buffer, backup, backup.Length);
			}
			
			finally
			{
				// Closing here releases the file, also when reading fails, so Save can reopen the
				// same path with FileMode.Create.
				stateFile.Close();
				stateFile = null;
			}
		}
		
		/// <summary>
		/// Save the data as it stands now to the current file.
		/// </summary>
		public void Save(bool doBackup)
		{
			// targetFile starts as the backup path; if a write fails, the catch reports whichever
			// path targetFile holds at that moment.
			string targetFile = stateFileName + ".BAK";
			
			try
			{
				// FileMode.Create overwrites an existing .BAK file. It receives backup, the bytes
				// as they were when the file was opened.
				if (doBackup)
				{
					// The .BAK is written and closed before the original is reopened, so if that
					// write fails the catch runs and the original file is never truncated.
					stateFile = new BufferedStream(File.Open(targetFile, FileMode.Create));
					stateFile.Write(backup, 0, backup.Length);
					stateFile.Close();
				}
				
				// Dropping the last four characters removes ".BAK" again, e.g. "game.sav.BAK"
				// becomes "game.sav", the same as stateFileName.
				targetFile = targetFile.Substring(0, targetFile.Length-4);
				// FileMode.Create truncates the existing file, and then all of buffer is written
				// over it.
				stateFile = new BufferedStream(File.Open(targetFile, FileMode.Create));
			
				stateFile.Write(buffer, 0, buffer.Length);
				stateFile.Close();
				stateFile = null;
			}
			
			catch (SystemException)
			{
				// Only the file name, not the full path, goes into the message.
				string filename = ParseFileName(targetFile);
				MessageBox.Show("Error writing to " + filename + "!", "File Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
			
			finally
			{
				// A failed write skips the Close calls above, so the file is released here.
				if (stateFile != null)
				{
					stateFile.Close();
					stateFile = null;
				}
			}
		}
		
		/// <summary>
		/// Overload of Save method that saves data to a designated file.
		/// </summary>
		/// <param name="fileName">Full file and directory name of file to save to.</param>
		public void Save(string fileName)
		{
			// Writes buffer to any path and makes no .BAK. File.Open runs before the try, so an
			// open failure propagates to the caller; unlike Save(bool), nothing here shows a
			// message box.
			stateFile = new BufferedStream(File.Open(fileName, FileMode.Create));
			
			try
			{
				stateFile.Write(buffer, 0, buffer.Length);
			}
			
			finally
			{
				// Runs even when Write throws, so the target file is released before the exception
				// leaves this method.
				stateFile.Close();
				stateFile = null;
			}
		}
		
		/// <summary>
		/// Property that handles setting and retrieval of save state data. Users just need to specify a character, 
		/// its stat in question, and the value (if setting).
		/// </summary>
		public string this[string character, string stat]
		{
			// Two lookups: charStats gives the character's table, then that table gives the
			// offset. A Hashtable returns null for a missing key, so an unknown character or stat
			// makes the (int) unboxing throw NullReferenceException, which the getter doesn't
			// catch.
			get 
			{
				IDictionary stats = (IDictionary) charStats[character];
				
				// Only "Current HP", "Max HP", "Current MP" and "Max MP" end in HP or MP; these
				// are two bytes wide, while every other stat is a single byte.
				if (stat.EndsWith("HP") || stat.EndsWith("MP"))
				{
					int index = ((int) stats[stat]);
					// Reads the low byte and then the high byte; for example bytes 0xE7, 0x03
					// become "03e7", which is returned as "999".
					return Convert.ToString(unreverseHex(buffer[index], buffer[index+1]));
				}
				
				
				// A single byte comes back as a decimal string from 0 to 255; for equipment and
				// magic slots this is the raw code, and GetItemAt or GetMagicAt turn it into a
				// name.
				return Convert.ToString(buffer[(int) stats[stat]]);
			}
			
			// The lookups, int.Parse and byte.Parse all run inside the try, so an unknown key,
			// non-numeric text or an out-of-range number all reach the same catch.
			set
			{
				try
				{
					IDictionary stats = (IDictionary) charStats[character];
					
					if (stat.EndsWith("HP") || stat.EndsWith("MP"))
					{
						int index = ((int) stats[stat]);
						
						// HP and MP are written low byte first, so 300 becomes {0x2C, 0x01}. A
						// value above 65535, or a negative one, needs more than two bytes, and
						// reverseHex then throws IndexOutOfRangeException, which the catch below
						// handles.
						byte[] reversedValue = reverseHex(int.Parse(value), 2);
						// For "999", reverseHex splits "03e7" into {0xE7, 0x03}; both bytes are
						// computed before either is stored, so a failed conversion leaves buffer
						// unchanged.
						buffer[index] = reversedValue[0];
						buffer[index+1] = reversedValue[1];
					}
					else 
					{
						// byte.Parse accepts 0 to 255. Larger values raise OverflowException,
						// which the catch below handles too.
						buffer[((int) stats[stat])] = byte.Parse(value);
					}
				}
				
				catch (SystemException)
				{
					// The message box reports the problem to the user, and the bare throw then
					// passes the original exception on so the caller can react too.
					string message = "Invalid value for " + character + "'s " + stat;
					MessageBox.Show(message);
					throw;
				}
			}
		}
		
		/// <summary>
		/// Function to return item name at designated stat address, because that won't fit in the hashtable.
		/// </summary>
		/// <returns>The name of the item found at the index designated by the given stat.</returns>
		public string GetItemAt(string character, string stat)
		{
			// Reads the code byte at the stat's offset and looks up its name; any stat key works,
			// since the byte is read as an item code whatever the slot.
			IDictionary stats = (IDictionary) charStats[character];
			
			int statIndex = (int) stats[stat];
			// The byte is widened to int so that the boxed key matches the int keys of itemNames;
			// a boxed byte would make every lookup return null.
			int index = buffer[statIndex];
			
			object itemName = itemNames[index];
			if (itemName != null)
			{
				return itemName.ToString();
			}
			
			else
			{
				// Codes with no name (15, 47, or above 191) are replaced in buffer with code 0, so
				// this read changes data that the next Save will write.
				buffer[statIndex] = Convert.ToByte(itemNums["NOTHING (Item)"]);
				return "NOTHING (Item)";
			}
		}
		
		/// <summary>
		/// Function to take an item and save it at the specified stat address.
		/// </summary>
		/// <param name="item">Name of the item to save</param>
		public void SetItemAt(string character, string stat, string item)
		{
			IDictionary stats = (IDictionary) charStats[character];
			
			int statIndex = (int) stats[stat];
			// The name has to match a key exactly; an unknown name shows a message and leaves
			// buffer as it was, and nothing is thrown to the caller.
			if (itemNums.Contains(item))
			{
				// The stored code is boxed int, so Convert.ToByte turns it into the byte stored;
				// all codes in the table are between 0 and 191, so it fits.
				buffer[statIndex] = Convert.ToByte(itemNums[item]);
			}
			
			else
			{
				MessageBox.Show("Invalid Item!");
			}
		}
		
		/// <summary>
		/// Function to return magic name at designated stat address, because that won't fit in the hashtable.
		/// </summary>
		/// <returns>The name of the magic found at the index designated by the given stat.</returns>
		public string GetMagicAt(string character, string stat)
		{
			// Works like GetItemAt, but against the magic tables, whose known codes run from 0 to
			// 40.
			IDictionary stats = (IDictionary) charStats[character];
			
			int statIndex = (int) stats[stat];
			// Widened to int for the same reason as in GetItemAt: magicNames keys are boxed ints.
			int index = buffer[statIndex];

			object magicName = magicNames[index];
			if (magicName != null)
			{
				return magicName.ToString();
			}
			
			else
			{
				// Any code above 40 is overwritten with the "NO MAGIC" code 0 in buffer, and the
				// matching name is returned.
				buffer[statIndex] = Convert.ToByte(magicNums["NO MAGIC"]);
				return "NO MAGIC";
			}
		}
		
		/// <summary>
		/// Function to take a magic and save it at the specified stat address.
		/// </summary>
		/// <param name="spell">Name of the magic to save</param>
		public void SetMagicAt(string character, string stat, string spell)
		{
			IDictionary stats = (IDictionary) charStats[character];
			
			int statIndex = (int) stats[stat];
			// An unknown spell name shows a message and leaves buffer untouched; nothing is thrown
			// to the caller.
			if (magicNums.Contains(spell))
			{
				buffer[statIndex] = Convert.ToByte(magicNums[spell]);
			}
			
			else
			{
				MessageBox.Show("Invalid Spell!");
			}
		}
		
		/// <summary>
		/// Gives the party 9,999,999 gil.
		/// </summary>
		public void MaxGP()
		{
			// The four bytes are stored low byte first, like HP: 127, 150, 152, 0 are 0x7F, 0x96,
			// 0x98, 0x00, which read as 0x0098967F = 9,999,999. Offset 3090 is 0xC12, past the
			// last character offset 0xC05.
			buffer[3090] = 127;
			buffer[3091] = 150;
			buffer[3092] = 152;
			buffer[3093] = 0;
		}
		
		/// <summary>
		/// Sets the step counter back to 0.
		/// </summary>
		public void ZeroSteps()
		{
			// The three bytes just before the gil field are cleared; all-zero bytes mean 0
			// whatever their byte order.
			buffer[3087] = 0;
			buffer[3088] = 0;
			buffer[3089] = 0;
		}
		
		/// <summary>
		/// Maxes the levels for a character's weapon skills or a character's magic skills, depending on the second parameter.
		/// </summary>
		/// <param name="character">The name of the character; CHAR1, CHAR2, CHAR3, or CHAR4.</param>
		/// <param name="levels">The "stat" that specifies the proper levels-maxing call. ONLY ACCEPTS "Weapon Levels" OR "Magic Levels".</param>
		public void MaxLevels(string character, string levels)
		{
			// The levels string serves both as the key for the start offset and as the prefix
			// test. "Weapon Levels" shares its offset with "Level Claw" and "Magic Levels" with
			// "Magic Slot 1 Skill"; any other key starting with "Magic", such as "Magic Slot 3",
			// also runs the magic branch from that key's offset.
			IDictionary stats = (IDictionary) charStats[character];
			
			int index = (int) stats[levels];
			if (levels.StartsWith("Weapon"))
			{
				// Every one of the 16 weapon bytes, Level and Skill alike, is set to 99.
				for (int i=index; i<index+NUM_WEAPON_STATS; i++)
				{
					buffer[i] = 99;
				}
			}
			
			else if (levels.StartsWith("Magic"))
			{
				for (int i=index; i<index+NUM_MAGIC_STATS; i++)
				{
					// (i+index)%2 equals (i-index)%2, because 2*index is even, so parity is
					// counted from the start offset. Even distances are the Skill bytes and get
					// 99, odd ones are the Level bytes and get 16; for Character 1, 0xA8A gets 99
					// and 0xA8B gets 16.
					if ((i+index)%2 == 0)
					{
						buffer[i] = 99;
					}
					
					else
					{
						buffer[i] = 16;
					}
				}
			}
		}

		/// <summary>
		/// Takes an integer and inverts its hex value, as required for HP, MP, etc. values stored low byte first.
		/// </summary>
		/// <param name="origNum">The number to convert.</param>
		/// <param name="bytesNeeded">The number of bytes that are necessary to represent that value.</param>
		/// <returns>An array of bytes of the correct length with each position representing one byte.</returns>
		private static byte[] reverseHex(int origNum, int bytesNeeded)
		{
			// Convert.ToString with base 16 gives lowercase hex without leading zeros, for example
			// 999 becomes "3e7".
			string origHex = Convert.ToString(origNum, 16);
			ArrayList resultHex = new ArrayList(bytesNeeded);

			// Padding to an even length lets the string split into whole bytes: "3e7" becomes
			// "03e7".
			if (origHex.Length % 2 == 1)
			{
				origHex = "0" + origHex;
			}
			
			// Walks from the end in pairs, so the first entry is the least significant byte: for
			// "03e7", i=3 takes "e7" and i=1 takes "03".
			for (int i=origHex.Length-1; i>=0; i-=2)
			{
				resultHex.Add(origHex.Substring(i-1, 2));
			}
			
			// A value needing fewer bytes than bytesNeeded gets zero high bytes, e.g. 5 gives
			// {0x05, 0x00}; one needing more throws at result[i].
			byte[] result = new byte[bytesNeeded];
			for (int i=0; i<resultHex.Count; i++)
			{
				result[i] = Convert.ToByte((string) resultHex[i], 16);
			}
			// A new byte array already holds zeros, so this loop only restates the padding.
			for (int i=resultHex.Count; i<bytesNeeded; i++)
			{
				result[i] = 0;
			}
			
			return result;
		}
		
		/// <summary>
		/// The reverse of the above.
		/// </summary>
		/// <param name="hexes">The numbers to convert.</param>
		/// <returns>The combined value.</returns>
		private static int unreverseHex(params int[] hexes)
		{
			// Builds the hex string most significant byte first. Each argument is expected to be 0
			// to 255; with two bytes the largest result is "ffff" = 65535.
			string normalHex = "";
			
			// The last argument is the most significant byte, matching reverseHex:
			// unreverseHex(0x2C, 0x01) builds "012c" = 300.
			for (int i=hexes.Length-1; i>=0; i--)
			{
				// Pads single-digit bytes so each one contributes two characters.
				// unreverseHex(0x05, 0x01) gives "0105" = 261, whereas without padding it would be
				// "15" = 21.
				if (hexes[i] <= 15)
				{
					normalHex += "0";
				}
				normalHex += Convert.ToString(hexes[i], 16);
			}
			
			// HexNumber parses the digits as they stand, without a "0x" prefix, which is why none
			// is added above.
			return int.Parse(normalHex, NumberStyles.HexNumber);
		}
		
		/// <summary>
		/// Minor static method that parses a path name to return the ending file name. Used repeatedly.
		/// </summary>
		/// <param name="fileWithDirs">A path name, like "C:\path\to\my\files\doc.txt" or "/path/to/files/doc.txt"</param>
		/// <returns>Basically the last part of the path name (the file)</returns>
		public static string ParseFileName(string fileWithDirs)
		{
			// Searches for a backslash first and for '/' only when no backslash sits past position
			// 0. With neither, the index is -1 and Substring(0) returns the whole string;
			// "C:\saves\game.sav" gives index 8 and returns "game.sav".
			int index = fileWithDirs.LastIndexOf('\\');
			index = (index > 0) ? index : fileWithDirs.LastIndexOf('/');
			return fileWithDirs.Substring(index + 1);
		}
		
		#region State data object creation
		
		/// <summary>
		/// Runs once, before the class is first used, including the static Items and Spells
		/// properties. Add throws ArgumentException on a duplicate key, which would surface as
		/// TypeInitializationException and leave the class unusable, so every name must be unique
		/// within its table.
		/// </summary>
		static FF2SaveState()
		{
			// Offsets are stored as boxed int literals and unboxed with (int) casts in every
			// accessor; a value of another numeric type would make those casts throw
			// InvalidCastException.
			IDictionary char1 = new Hashtable();
			IDictionary char2 = new Hashtable();
			IDictionary char3 = new Hashtable();
			IDictionary char4 = new Hashtable();
			
			charStats = new Hashtable();
			itemNums = new ListDictionary();
			itemNames = new Hashtable();
			magicNums = new ListDictionary();
			magicNames = new Hashtable();
			
			/***********************
			 * Creating CHAR1 Hash *
			 ***********************/
			char1.Add("Current HP", 		0xA42);
			// HP and MP fields are two bytes each, so their offsets step by 2 up to 0xA4A; the six
			// stats that follow take one byte each.
			char1.Add("Max HP", 			0xA44);
			char1.Add("Current MP", 		0xA46);
			char1.Add("Max MP", 			0xA48);
			char1.Add("Power", 				0xA4A);
			char1.Add("Agility", 			0xA4B);
			char1.Add("Vigor", 				0xA4C);
			char1.Add("Intelligence", 		0xA4D);
			char1.Add("Soul", 				0xA4E);
			char1.Add("Magic", 				0xA4F);
			
			// The bytes 0xA50 to 0xA52 are not mapped, so no method here touches them. Equipment
			// and item slots hold one-byte codes from itemNums.
			char1.Add("Right Hand", 		0xA53);
			char1.Add("Left Hand", 			0xA54);
			char1.Add("Head", 				0xA55);
			char1.Add("Body", 				0xA56);
			char1.Add("Arms", 				0xA57);
			char1.Add("Item 1", 			0xA58);
			char1.Add("Item 2", 			0xA59);
			
			// Sixteen one-byte spell slots holding codes from magicNums; 0xA5A to 0xA69 are not
			// mapped.
			char1.Add("Magic Slot 1", 		0xA6A);
			char1.Add("Magic Slot 2", 		0xA6B);
			char1.Add("Magic Slot 3", 		0xA6C);
			char1.Add("Magic Slot 4", 		0xA6D);
			char1.Add("Magic Slot 5", 		0xA6E);
			char1.Add("Magic Slot 6", 		0xA6F);
			char1.Add("Magic Slot 7", 		0xA70);
			char1.Add("Magic Slot 8", 		0xA71);
			char1.Add("Magic Slot 9", 		0xA72);
			char1.Add("Magic Slot 10", 		0xA73);
			char1.Add("Magic Slot 11", 		0xA74);
			char1.Add("Magic Slot 12", 		0xA75);
			char1.Add("Magic Slot 13", 		0xA76);
			char1.Add("Magic Slot 14", 		0xA77);
			char1.Add("Magic Slot 15", 		0xA78);
			char1.Add("Magic Slot 16", 		0xA79);
			
			// Two different keys may share one offset; "Weapon Levels" marks the start of the
			// 16-byte run MaxLevels fills, ending at "Skill Shield" 0xA89.
			char1.Add("Weapon Levels", 		0xA7A);
			char1.Add("Level Claw", 		0xA7A);
			char1.Add("Skill Claw", 		0xA7B);
			char1.Add("Level Knife", 		0xA7C);
			char1.Add("Skill Knife", 		0xA7D);
			char1.Add("Level Sword", 		0xA7E);
			char1.Add("Skill Sword", 		0xA7F);
			char1.Add("Level Staff", 		0xA80);
			char1.Add("Skill Staff", 		0xA81);
			char1.Add("Level Axe", 			0xA82);
			char1.Add("Skill Axe", 			0xA83);
			char1.Add("Level Spear", 		0xA84);
			char1.Add("Skill Spear", 		0xA85);
			char1.Add("Level Bow", 			0xA86);
			char1.Add("Skill Bow", 			0xA87);
			char1.Add("Level Shield", 		0xA88);
			char1.Add("Skill Shield", 		0xA89);

			// Skill bytes sit at even distances from this start and Level bytes at odd ones, which
			// is the parity MaxLevels uses.
			char1.Add("Magic Levels", 		0xA8A);
			char1.Add("Magic Slot 1 Skill",	0xA8A);
			char1.Add("Magic Slot 1 Level", 0xA8B);
			char1.Add("Magic Slot 2 Skill", 0xA8C);
			char1.Add("Magic Slot 2 Level", 0xA8D);
			char1.Add("Magic Slot 3 Skill", 0xA8E);
			char1.Add("Magic Slot 3 Level", 0xA8F);
			char1.Add("Magic Slot 4 Skill", 0xA90);
			char1.Add("Magic Slot 4 Level", 0xA91);
			char1.Add("Magic Slot 5 Skill", 0xA92);
			char1.Add("Magic Slot 5 Level", 0xA93);
			char1.Add("Magic Slot 6 Skill", 0xA94);
			char1.Add("Magic Slot 6 Level", 0xA95);
			char1.Add("Magic Slot 7 Skill", 0xA96);
			char1.Add("Magic Slot 7 Level", 0xA97);
			char1.Add("Magic Slot 8 Skill", 0xA98);
			char1.Add("Magic Slot 8 Level", 0xA99);
			char1.Add("Magic Slot 9 Skill", 0xA9A);
			char1.Add("Magic Slot 9 Level", 0xA9B);
			char1.Add("Magic Slot 10 Skill",0xA9C);
			char1.Add("Magic Slot 10 Level",0xA9D);
			char1.Add("Magic Slot 11 Skill",0xA9E);
			char1.Add("Magic Slot 11 Level",0xA9F);
			char1.Add("Magic Slot 12 Skill",0xAA0);
			char1.Add("Magic Slot 12 Level",0xAA1);
			char1.Add("Magic Slot 13 Skill",0xAA2);
			char1.Add("Magic Slot 13 Level",0xAA3);
			char1.Add("Magic Slot 14 Skill",0xAA4);
			char1.Add("Magic Slot 14 Level",0xAA5);
			char1.Add("Magic Slot 15 Skill",0xAA6);
			char1.Add("Magic Slot 15 Level",0xAA7);
			char1.Add("Magic Slot 16 Skill",0xAA8);
			char1.Add("Magic Slot 16 Level",0xAA9);
			
			
			/***********************
			 * Creating CHAR2 Hash *
			 ***********************/
			char2.Add("Current HP", 		0xAB6);
			// Each Character 2 offset is the Character 1 offset plus 0x74 (116): 0xA42 + 0x74 =
			// 0xAB6 for Current HP, 0xAA9 + 0x74 = 0xB1D for Magic Slot 16 Level. A layout change
			// has to be repeated in all four tables.
			char2.Add("Max HP", 			0xAB8);
			char2.Add("Current MP", 		0xABA);
			char2.Add("Max MP", 			0xABC);
			char2.Add("Power", 				0xABE);
			char2.Add("Agility", 			0xABF);
			char2.Add("Vigor", 				0xAC0);
			char2.Add("Intelligence", 		0xAC1);
			char2.Add("Soul", 				0xAC2);
			char2.Add("Magic", 				0xAC3);
			
			char2.Add("Right Hand", 		0xAC7);
			char2.Add("Left Hand", 			0xAC8);
			char2.Add("Head", 				0xAC9);
			char2.Add("Body", 				0xACA);
			char2.Add("Arms", 				0xACB);
			char2.Add("Item 1", 			0xACC);
			char2.Add("Item 2", 			0xACD);
			
			char2.Add("Magic Slot 1", 		0xADE);
			char2.Add("Magic Slot 2", 		0xADF);
			char2.Add("Magic Slot 3", 		0xAE0);
			char2.Add("Magic Slot 4", 		0xAE1);
			char2.Add("Magic Slot 5", 		0xAE2);
			char2.Add("Magic Slot 6", 		0xAE3);
			char2.Add("Magic Slot 7", 		0xAE4);
			char2.Add("Magic Slot 8", 		0xAE5);
			char2.Add("Magic Slot 9", 		0xAE6);
			char2.Add("Magic Slot 10", 		0xAE7);
			char2.Add("Magic Slot 11", 		0xAE8);
			char2.Add("Magic Slot 12", 		0xAE9);
			char2.Add("Magic Slot 13", 		0xAEA);
			char2.Add("Magic Slot 14", 		0xAEB);
			char2.Add("Magic Slot 15", 		0xAEC);
			char2.Add("Magic Slot 16", 		0xAED);
			
			char2.Add("Weapon Levels", 		0xAEE);
			char2.Add("Level Claw", 		0xAEE);
			char2.Add("Skill Claw", 		0xAEF);
			char2.Add("Level Knife", 		0xAF0);
			char2.Add("Skill Knife", 		0xAF1);
			char2.Add("Level Sword", 		0xAF2);
			char2.Add("Skill Sword", 		0xAF3);
			char2.Add("Level Staff", 		0xAF4);
			char2.Add("Skill Staff", 		0xAF5);
			char2.Add("Level Axe", 			0xAF6);
			char2.Add("Skill Axe", 			0xAF7);
			char2.Add("Level Spear", 		0xAF8);
			char2.Add("Skill Spear", 		0xAF9);
			char2.Add("Level Bow", 			0xAFA);
			char2.Add("Skill Bow", 			0xAFB);
			char2.Add("Level Shield", 		0xAFC);
			char2.Add("Skill Shield", 		0xAFD);
			
			char2.Add("Magic Levels", 		0xAFE);
			char2.Add("Magic Slot 1 Skill",	0xAFE);
			char2.Add("Magic Slot 1 Level", 0xAFF);
			char2.Add("Magic Slot 2 Skill", 0xB00);
			char2.Add("Magic Slot 2 Level", 0xB01);
			char2.Add("Magic Slot 3 Skill", 0xB02);
			char2.Add("Magic Slot 3 Level", 0xB03);
			char2.Add("Magic Slot 4 Skill", 0xB04);
			char2.Add("Magic Slot 4 Level", 0xB05);
			char2.Add("Magic Slot 5 Skill", 0xB06);
			char2.Add("Magic Slot 5 Level", 0xB07);
			char2.Add("Magic Slot 6 Skill", 0xB08);
			char2.Add("Magic Slot 6 Level", 0xB09);
			char2.Add("Magic Slot 7 Skill", 0xB0A);
			char2.Add("Magic Slot 7 Level", 0xB0B);
			char2.Add("Magic Slot 8 Skill", 0xB0C);
			char2.Add("Magic Slot 8 Level", 0xB0D);
			char2.Add("Magic Slot 9 Skill", 0xB0E);
			char2.Add("Magic Slot 9 Level", 0xB0F);
			char2.Add("Magic Slot 10 Skill",0xB10);
			char2.Add("Magic Slot 10 Level",0xB11);
			char2.Add("Magic Slot 11 Skill",0xB12);
			char2.Add("Magic Slot 11 Level",0xB13);
			char2.Add("Magic Slot 12 Skill",0xB14);
			char2.Add("Magic Slot 12 Level",0xB15);
			char2.Add("Magic Slot 13 Skill",0xB16);
			char2.Add("Magic Slot 13 Level",0xB17);
			char2.Add("Magic Slot 14 Skill",0xB18);
			char2.Add("Magic Slot 14 Level",0xB19);
			char2.Add("Magic Slot 15 Skill",0xB1A);
			char2.Add("Magic Slot 15 Level",0xB1B);
			char2.Add("Magic Slot 16 Skill",0xB1C);
			char2.Add("Magic Slot 16 Level",0xB1D);
			
			
			/***********************
			 * Creating CHAR3 Hash *
			 ***********************/
			char3.Add("Current HP", 		0xB2A);
			// Character 3 adds another 0x74: 0xAB6 + 0x74 = 0xB2A for Current HP.
			char3.Add("Max HP", 			0xB2C);
			char3.Add("Current MP", 		0xB2E);
			char3.Add("Max MP", 			0xB30);
			char3.Add("Power", 				0xB32);
			char3.Add("Agility", 			0xB33);
			char3.Add("Vigor", 				0xB34);
			char3.Add("Intelligence", 		0xB35);
			char3.Add("Soul", 				0xB36);
			char3.Add("Magic", 				0xB37);
			
			char3.Add("Right Hand", 		0xB3B);
			char3.Add("Left Hand", 			0xB3C);
			char3.Add("Head", 				0xB3D);
			char3.Add("Body", 				0xB3E);
			char3.Add("Arms", 				0xB3F);
			char3.Add("Item 1", 			0xB40);
			char3.Add("Item 2", 			0xB41);
			
			char3.Add("Magic Slot 1", 		0xB52);
			char3.Add("Magic Slot 2", 		0xB53);
			char3.Add("Magic Slot 3", 		0xB54);
			char3.Add("Magic Slot 4", 		0xB55);
			char3.Add("Magic Slot 5", 		0xB56);
			char3.Add("Magic Slot 6", 		0xB57);
			char3.Add("Magic Slot 7", 		0xB58);
			char3.Add("Magic Slot 8", 		0xB59);
			char3.Add("Magic Slot 9", 		0xB5A);
			char3.Add("Magic Slot 10", 		0xB5B);
			char3.Add("Magic Slot 11", 		0xB5C);
			char3.Add("Magic Slot 12", 		0xB5D);
			char3.Add("Magic Slot 13", 		0xB5E);
			char3.Add("Magic Slot 14", 		0xB5F);
			char3.Add("Magic Slot 15", 		0xB60);
			char3.Add("Magic Slot 16", 		0xB61);
			
			char3.Add("Weapon Levels", 		0xB62);
			char3.Add("Level Claw", 		0xB62);
			char3.Add("Skill Claw", 		0xB63);
			char3.Add("Level Knife", 		0xB64);
			char3.Add("Skill Knife", 		0xB65);
			char3.Add("Level Sword", 		0xB66);
			char3.Add("Skill Sword", 		0xB67);
			char3.Add("Level Staff", 		0xB68);
			char3.Add("Skill Staff", 		0xB69);
			char3.Add("Level Axe", 			0xB6A);
			char3.Add("Skill Axe", 			0xB6B);
			char3.Add("Level Spear", 		0xB6C);
			char3.Add("Skill Spear", 		0xB6D);
			char3.Add("Level Bow", 			0xB6E);
			char3.Add("Skill Bow", 			0xB6F);
			char3.Add("Level Shield", 		0xB70);
			char3.Add("Skill Shield", 		0xB71);
			
			char3.Add("Magic Levels", 		0xB72);
			char3.Add("Magic Slot 1 Skill",	0xB72);
			char3.Add("Magic Slot 1 Level", 0xB73);
			char3.Add("Magic Slot 2 Skill", 0xB74);
			char3.Add("Magic Slot 2 Level", 0xB75);
			char3.Add("Magic Slot 3 Skill", 0xB76);
			char3.Add("Magic Slot 3 Level", 0xB77);
			char3.Add("Magic Slot 4 Skill", 0xB78);
			char3.Add("Magic Slot 4 Level", 0xB79);
			char3.Add("Magic Slot 5 Skill", 0xB7A);
			char3.Add("Magic Slot 5 Level", 0xB7B);
			char3.Add("Magic Slot 6 Skill", 0xB7C);
			char3.Add("Magic Slot 6 Level", 0xB7D);
			char3.Add("Magic Slot 7 Skill", 0xB7E);
			char3.Add("Magic Slot 7 Level", 0xB7F);
			char3.Add("Magic Slot 8 Skill", 0xB80);
			char3.Add("Magic Slot 8 Level", 0xB81);
			char3.Add("Magic Slot 9 Skill", 0xB82);
			char3.Add("Magic Slot 9 Level", 0xB83);
			char3.Add("Magic Slot 10 Skill",0xB84);
			char3.Add("Magic Slot 10 Level",0xB85);
			char3.Add("Magic Slot 11 Skill",0xB86);
			char3.Add("Magic Slot 11 Level",0xB87);
			char3.Add("Magic Slot 12 Skill",0xB88);
			char3.Add("Magic Slot 12 Level",0xB89);
			char3.Add("Magic Slot 13 Skill",0xB8A);
			char3.Add("Magic Slot 13 Level",0xB8B);
			char3.Add("Magic Slot 14 Skill",0xB8C);
			char3.Add("Magic Slot 14 Level",0xB8D);
			char3.Add("Magic Slot 15 Skill",0xB8E);
			char3.Add("Magic Slot 15 Level",0xB8F);
			char3.Add("Magic Slot 16 Skill",0xB90);
			char3.Add("Magic Slot 16 Level",0xB91);
			
			
			/***********************
			 * Creating CHAR4 Hash *
			 ***********************/
			char4.Add("Current HP", 		0xB9E);
			// Character 4 adds 0x74 once more, from 0xB9E; its last key, Magic Slot 16 Level at
			// 0xC05, is the highest offset in any table.
			char4.Add("Max HP", 			0xBA0);
			char4.Add("Current MP", 		0xBA2);
			char4.Add("Max MP", 			0xBA4);
			char4.Add("Power", 				0xBA6);
			char4.Add("Agility", 			0xBA7);
			char4.Add("Vigor", 				0xBA8);
			char4.Add("Intelligence", 		0xBA9);
			char4.Add("Soul", 				0xBAA);
			char4.Add("Magic", 				0xBAB);
			
			char4.Add("Right Hand", 		0xBAF);
			char4.Add("Left Hand", 			0xBB0);
			char4.Add("Head", 				0xBB1);
			char4.Add("Body", 				0xBB2);
			char4.Add("Arms", 				0xBB3);
			char4.Add("Item 1", 			0xBB4);
			char4.Add("Item 2", 			0xBB5);
			
			char4.Add("Magic Slot 1", 		0xBC6);
			char4.Add("Magic Slot 2", 		0xBC7);
			char4.Add("Magic Slot 3", 		0xBC8);
			char4.Add("Magic Slot 4", 		0xBC9);
			char4.Add("Magic Slot 5", 		0xBCA);
			char4.Add("Magic Slot 6", 		0xBCB);
			char4.Add("Magic Slot 7", 		0xBCC);
			char4.Add("Magic Slot 8", 		0xBCD);
			char4.Add("Magic Slot 9", 		0xBCE);
			char4.Add("Magic Slot 10", 		0xBCF);
			char4.Add("Magic Slot 11", 		0xBD0);
			char4.Add("Magic Slot 12", 		0xBD1);
			char4.Add("Magic Slot 13", 		0xBD2);
			char4.Add("Magic Slot 14", 		0xBD3);
			char4.Add("Magic Slot 15", 		0xBD4);
			char4.Add("Magic Slot 16", 		0xBD5);
			
			char4.Add("Weapon Levels", 		0xBD6);
			char4.Add("Level Claw", 		0xBD6);
			char4.Add("Skill Claw", 		0xBD7);
			char4.Add("Level Knife", 		0xBD8);
			char4.Add("Skill Knife", 		0xBD9);
			char4.Add("Level Sword", 		0xBDA);
			char4.Add("Skill Sword", 		0xBDB);
			char4.Add("Level Staff", 		0xBDC);
			char4.Add("Skill Staff", 		0xBDD);
			char4.Add("Level Axe", 			0xBDE);
			char4.Add("Skill Axe", 			0xBDF);
			char4.Add("Level Spear", 		0xBE0);
			char4.Add("Skill Spear", 		0xBE1);
			char4.Add("Level Bow", 			0xBE2);
			char4.Add("Skill Bow", 			0xBE3);
			char4.Add("Level Shield", 		0xBE4);
			char4.Add("Skill Shield", 		0xBE5);
			
			char4.Add("Magic Levels", 		0xBE6);
			char4.Add("Magic Slot 1 Skill",	0xBE6);
			char4.Add("Magic Slot 1 Level", 0xBE7);
			char4.Add("Magic Slot 2 Skill", 0xBE8);
			char4.Add("Magic Slot 2 Level", 0xBE9);
			char4.Add("Magic Slot 3 Skill", 0xBEA);
			char4.Add("Magic Slot 3 Level", 0xBEB);
			char4.Add("Magic Slot 4 Skill", 0xBEC);
			char4.Add("Magic Slot 4 Level", 0xBED);
			char4.Add("Magic Slot 5 Skill", 0xBEE);
			char4.Add("Magic Slot 5 Level", 0xBEF);
			char4.Add("Magic Slot 6 Skill", 0xBF0);
			char4.Add("Magic Slot 6 Level", 0xBF1);
			char4.Add("Magic Slot 7 Skill", 0xBF2);
			char4.Add("Magic Slot 7 Level", 0xBF3);
			char4.Add("Magic Slot 8 Skill", 0xBF4);
			char4.Add("Magic Slot 8 Level", 0xBF5);
			char4.Add("Magic Slot 9 Skill", 0xBF6);
			char4.Add("Magic Slot 9 Level", 0xBF7);
			char4.Add("Magic Slot 10 Skill",0xBF8);
			char4.Add("Magic Slot 10 Level",0xBF9);
			char4.Add("Magic Slot 11 Skill",0xBFA);
			char4.Add("Magic Slot 11 Level",0xBFB);
			char4.Add("Magic Slot 12 Skill",0xBFC);
			char4.Add("Magic Slot 12 Level",0xBFD);
			char4.Add("Magic Slot 13 Skill",0xBFE);
			char4.Add("Magic Slot 13 Level",0xBFF);
			char4.Add("Magic Slot 14 Skill",0xC00);
			char4.Add("Magic Slot 14 Level",0xC01);
			char4.Add("Magic Slot 15 Skill",0xC02);
			char4.Add("Magic Slot 15 Level",0xC03);
			char4.Add("Magic Slot 16 Skill",0xC04);
			char4.Add("Magic Slot 16 Level",0xC05);
			
			// The keys are the public constants, so callers must pass exactly those strings.
			charStats.Add(CHAR1, char1);
			charStats.Add(CHAR2, char2);
			charStats.Add(CHAR3, char3);
			charStats.Add(CHAR4, char4);
			
			
			/***********************
			 * Creating Items Hash *
			 ***********************/
			itemNums.Add("NOTHING (Item)", 0);
			// Two empty codes exist, 0 and 48; "NOTHING (Weapon)" is added second, so it comes
			// second in Items, while GetItemAt falls back to code 0.
			itemNums.Add("NOTHING (Weapon)", 48);
			itemNums.Add("Ring", 1);
			itemNums.Add("Canoe", 2);
			itemNums.Add("Pass", 3);
			itemNums.Add("Mithril", 4);
			itemNums.Add("Ice Sled", 5);
			itemNums.Add("Holy Bell", 6);
			itemNums.Add("Torch", 7);
			itemNums.Add("Sun Flame", 8);
			itemNums.Add("Pendant", 9);
			itemNums.Add("Egg", 10);
			itemNums.Add("White Mask", 11);
			itemNums.Add("Black Mask", 12);
			itemNums.Add("Crystal Rod", 13);
			itemNums.Add("Hiryuu", 14);
			
			// Code 15 is skipped here and in itemNames, so GetItemAt treats a stored 15 as unknown
			// and resets it to 0.
			itemNums.Add("Potion", 16);
			itemNums.Add("Antidote", 17);
			itemNums.Add("Soft", 18);
			itemNums.Add("Crucifix", 19);
			itemNums.Add("Maiden's Kiss", 20);
			itemNums.Add("Echo Screen", 21);
			itemNums.Add("Eye Drops", 22);
			itemNums.Add("Phoenix Down", 23);
			itemNums.Add("Elixir", 24);
			itemNums.Add("Ether", 25);
			itemNums.Add("Hi Potion", 26);
			itemNums.Add("Cottage", 27);
			itemNums.Add("Wind Flute", 28);
			itemNums.Add("Clay Drum", 29);
			itemNums.Add("Garlic",30 );
			itemNums.Add("Unicorn's Horn", 31);
			itemNums.Add("Cold Wind", 32);
			itemNums.Add("Knowledge", 33);
			itemNums.Add("Magic Soul", 34);
			itemNums.Add("Hermes", 35);
			itemNums.Add("Spider Web", 36);
			itemNums.Add("Silence Bell", 37);
			itemNums.Add("Hourglass", 38);
			itemNums.Add("Evil Spirit", 39);
			itemNums.Add("Baku Wine", 40);
			itemNums.Add("Sulf Bean", 41);
			itemNums.Add("Pillow", 42);
			itemNums.Add("Hard Shell", 43);
			itemNums.Add("Confuse Tusk", 44);
			itemNums.Add("Magic Mirror", 45);
			itemNums.Add("Hell Fire", 46);
			// Code 47 is skipped in both item tables as well.
			itemNums.Add("Buckler", 49);
			itemNums.Add("Bronze Shield", 50);
			itemNums.Add("Mithril Shield", 51);
			itemNums.Add("Gold Shield", 52);
			itemNums.Add("Ice Shield", 53);
			itemNums.Add("Flame Shield", 54);
			itemNums.Add("Diamond Shield", 55);
			itemNums.Add("Dragon Shield", 56);
			itemNums.Add("Aegis Shield", 57);
			itemNums.Add("Knife", 58);
			itemNums.Add("Dagger", 59);
			itemNums.Add("Mithril Dagger", 60);
			itemNums.Add("Maingaus", 61);
			itemNums.Add("Orihalcon Dagger", 62);
			itemNums.Add("Ripper", 63);
			itemNums.Add("Cat's Claw", 64);
			itemNums.Add("Staff", 65);
			itemNums.Add("Mace", 66);
			itemNums.Add("Mithril Rod", 67);
			itemNums.Add("Werebuster", 68);
			itemNums.Add("Mage's Staff", 69);
			itemNums.Add("Staff of Power", 70);
			itemNums.Add("Wizard's Staff", 71);
			itemNums.Add("Healing Staff", 72);
			itemNums.Add("Diamond Rod", 73);
			itemNums.Add("Javelin", 74);
			itemNums.Add("Spear", 75);
			itemNums.Add("Mithril Spear", 76);
			itemNums.Add("Trident", 77);
			itemNums.Add("Mystic Spear", 78);
			itemNums.Add("Fire Spear", 79);
			itemNums.Add("Ice Spear", 80);
			itemNums.Add("Bolt Spear", 81);
			itemNums.Add("Holy Spear", 82);
			itemNums.Add("Broad Sword", 83);
			itemNums.Add("Long Sword", 84);
			itemNums.Add("Mithril Sword", 85);
			itemNums.Add("Great Sword", 86);
			itemNums.Add("Sleep Blade", 87);
			itemNums.Add("Winged Sword", 88);
			itemNums.Add("Blood Sword", 89);
			itemNums.Add("Earth Sword", 90);
			itemNums.Add("Flame Sword", 91);
			itemNums.Add("Ice Sword", 92);
			itemNums.Add("Defender", 93);
			itemNums.Add("Sun Blade", 94);
			itemNums.Add("Excalibur", 95);
			itemNums.Add("Masamume", 96);
			itemNums.Add("Axe", 97);
			itemNums.Add("Battle Axe", 98);
			itemNums.Add("Mithril Axe", 99);
			itemNums.Add("Mystic Axe", 100);
			itemNums.Add("Ogre Killer", 101);
			itemNums.Add("Poison Axe", 102);
			itemNums.Add("Rune Axe", 103);
			itemNums.Add("Bow", 104);
			itemNums.Add("Long Bow", 105);
			itemNums.Add("Mithril Bow", 106);
			itemNums.Add("Dark Bow", 107);
			itemNums.Add("Fire Bow", 108);
			itemNums.Add("Ice Bow", 109);
			itemNums.Add("Killer Bow", 110);
			itemNums.Add("Yoichi", 111);
			itemNums.Add("Leather Helmet", 112);
			itemNums.Add("Bronze Helmet", 113);
			itemNums.Add("Mithril Helmet", 114);
			itemNums.Add("Giant Helmet", 115);
			itemNums.Add("Fire Helmet", 116);
			itemNums.Add("Diamond Helmet", 117);
			itemNums.Add("Genji Helmet", 118);
			itemNums.Add("Crown", 119);
			itemNums.Add("Golden Hairpin", 120);
			itemNums.Add("Ribbon", 121);
			itemNums.Add("Clothes", 122);
			itemNums.Add("Leather Armor", 123);
			itemNums.Add("Bronze Armor", 124);
			itemNums.Add("Mithril Armor", 125);
			itemNums.Add("Poison Armor", 126);
			itemNums.Add("Knight's Armor", 127);
			itemNums.Add("Flame Armor", 128);
			itemNums.Add("Ice Armor", 129);
			itemNums.Add("Thunder Armor", 130);
			itemNums.Add("Dragon Armor", 131);
			itemNums.Add("Genji Gear", 132);
			itemNums.Add("Copper Armor", 133);
			itemNums.Add("Silver Armor", 134);
			itemNums.Add("Ruby Armor", 135);
			itemNums.Add("Gold Armor", 136);
			itemNums.Add("Diamond Armor", 137);
			itemNums.Add("White Robe", 138);
			itemNums.Add("Black Robe", 139);
			itemNums.Add("Mystic Robe", 140);
			itemNums.Add("Flashy Costume", 141);
			itemNums.Add("Leather Gloves", 142);
			itemNums.Add("Bronze Gauntlet", 143);
			itemNums.Add("Mithril Gloves", 144);
			itemNums.Add("Thieve's Gloves", 145);
			itemNums.Add("Giant Gauntlet", 146);
			itemNums.Add("Ice Gauntlet", 147);
			itemNums.Add("Diamond Gauntlet", 148);
			itemNums.Add("Genji Gloves", 149);
			itemNums.Add("Protect Ring", 150);
			itemNums.Add("Power Wrist", 151);
			itemNums.Add("Fire Book", 152);
			itemNums.Add("Bolt Book", 153);
			itemNums.Add("Ice Book", 154);
			itemNums.Add("Bio Book", 155);
			itemNums.Add("Drain Book", 156);
			itemNums.Add("Aspil Book", 157);
			itemNums.Add("Flare Book", 158);
			itemNums.Add("Sleep Book", 159);
			itemNums.Add("Stun Book", 160);
			itemNums.Add("Stop Book", 161);
			itemNums.Add("Confuse Book", 162);
			itemNums.Add("Blind Book", 163);
			itemNums.Add("Curse Book", 164);
			itemNums.Add("Toad Book", 165);
			itemNums.Add("Break Book", 166);
			itemNums.Add("Death Book", 167);
			itemNums.Add("X-Zone Book", 168);
			itemNums.Add("Fury Book", 169);
			itemNums.Add("Haste Book", 170);
			itemNums.Add("Aura Book", 171);
			itemNums.Add("Cure Book", 172);
			itemNums.Add("Life Book", 173);
			itemNums.Add("Basn Book", 174);
			itemNums.Add("Eusana Book", 175);
			itemNums.Add("Barrier Book", 176);
			itemNums.Add("Blink Book", 177);
			itemNums.Add("Safe Book", 178);
			itemNums.Add("Shell Book", 179);
			itemNums.Add("Wall Book", 180);
			itemNums.Add("Dispell Book", 181);
			itemNums.Add("Mini Book", 182);
			itemNums.Add("Mute Book", 183);
			itemNums.Add("Rasp Book", 184);
			itemNums.Add("Fog Book", 185);
			itemNums.Add("Slow Book", 186);
			itemNums.Add("Change Book", 187);
			itemNums.Add("Fear Book", 188);
			itemNums.Add("Holy Book", 189);
			itemNums.Add("Warp Book", 190);
			// 191 is the highest item code, so bytes 192 to 255 have no name.
			itemNums.Add("Ultima Book", 191);
			
			// Reverse of itemNums and has to mirror it; a code accepted by SetItemAt but missing
			// here would be reset to 0 by the next GetItemAt.
			itemNames.Add(0, "NOTHING (Item)");
			itemNames.Add(1, "Ring");
			itemNames.Add(2, "Canoe");
			itemNames.Add(3, "Pass");
			itemNames.Add(4, "Mithril");
			itemNames.Add(5, "Ice Sled");
			itemNames.Add(6, "Holy Bell");
			itemNames.Add(7, "Torch");
			itemNames.Add(8, "Sun Flame");
			itemNames.Add(9, "Pendant");
			itemNames.Add(10, "Egg");
			itemNames.Add(11, "White Mask");
			itemNames.Add(12, "Black Mask");
			itemNames.Add(13, "Crystal Rod");
			itemNames.Add(14, "Hiryuu");
			itemNames.Add(16, "Potion");
			itemNames.Add(17, "Antidote");
			itemNames.Add(18, "Soft");
			itemNames.Add(19, "Crucifix");
			itemNames.Add(20, "Maiden's Kiss");
			itemNames.Add(21, "Echo Screen");
			itemNames.Add(22, "Eye Drops");
			itemNames.Add(23, "Phoenix Down");
			itemNames.Add(24, "Elixir");
			itemNames.Add(25, "Ether");
			itemNames.Add(26, "Hi Potion");
			itemNames.Add(27, "Cottage");
			itemNames.Add(28, "Wind Flute");
			itemNames.Add(29, "Clay Drum");
			itemNames.Add(30, "Garlic");
			itemNames.Add(31, "Unicorn's Horn");
			itemNames.Add(32, "Cold Wind");
			itemNames.Add(33, "Knowledge");
			itemNames.Add(34, "Magic Soul");
			itemNames.Add(35, "Hermes");
			itemNames.Add(36, "Spider Web");
			itemNames.Add(37, "Silence Bell");
			itemNames.Add(38, "Hourglass");
			itemNames.Add(39, "Evil Spirit");
			itemNames.Add(40, "Baku Wine");
			itemNames.Add(41, "Sulf Bean");
			itemNames.Add(42, "Pillow");
			itemNames.Add(43, "Hard Shell");
			itemNames.Add(44, "Confuse Tusk");
			itemNames.Add(45, "Magic Mirror");
			itemNames.Add(46, "Hell Fire");
			
			// The second empty code; reading 48 returns "NOTHING (Weapon)" and leaves the byte as
			// it is.
			itemNames.Add(48, "NOTHING (Weapon)");
			itemNames.Add(49, "Buckler");
			itemNames.Add(50, "Bronze Shield");
			itemNames.Add(51, "Mithril Shield");
			itemNames.Add(52, "Gold Shield");
			itemNames.Add(53, "Ice Shield");
			itemNames.Add(54, "Flame Shield");
			itemNames.Add(55, "Diamond Shield");
			itemNames.Add(56, "Dragon Shield");
			itemNames.Add(57, "Aegis Shield");
			itemNames.Add(58, "Knife");
			itemNames.Add(59, "Dagger");
			itemNames.Add(60, "Mithril Dagger");
			itemNames.Add(61, "Maingaus");
			itemNames.Add(62, "Orihalcon Dagger");
			itemNames.Add(63, "Ripper");
			itemNames.Add(64, "Cat's Claw");
			itemNames.Add(65, "Staff");
			itemNames.Add(66, "Mace");
			itemNames.Add(67, "Mithril Rod");
			itemNames.Add(68, "Werebuster");
			itemNames.Add(69, "Mage's Staff");
			itemNames.Add(70, "Staff of Power");
			itemNames.Add(71, "Wizard's Staff");
			itemNames.Add(72, "Healing Staff");
			itemNames.Add(73, "Diamond Rod");
			itemNames.Add(74, "Javelin");
			itemNames.Add(75, "Spear");
			itemNames.Add(76, "Mithril Spear");
			itemNames.Add(77, "Trident");
			itemNames.Add(78, "Mystic Spear");
			itemNames.Add(79, "Fire Spear");
			itemNames.Add(80, "Ice Spear");
			itemNames.Add(81, "Bolt Spear");
			itemNames.Add(82, "Holy Spear");
			itemNames.Add(83, "Broad Sword");
			itemNames.Add(84, "Long Sword");
			itemNames.Add(85, "Mithril Sword");
			itemNames.Add(86, "Great Sword");
			itemNames.Add(87, "Sleep Blade");
			itemNames.Add(88, "Winged Sword");
			itemNames.Add(89, "Blood Sword");
			itemNames.Add(90, "Earth Sword");
			itemNames.Add(91, "Flame Sword");
			itemNames.Add(92, "Ice Sword");
			itemNames.Add(93, "Defender");
			itemNames.Add(94, "Sun Blade");
			itemNames.Add(95, "Excalibur");
			itemNames.Add(96, "Masamume");
			itemNames.Add(97, "Axe");
			itemNames.Add(98, "Battle Axe");
			itemNames.Add(99, "Mithril Axe");
			itemNames.Add(100, "Mystic Axe");
			itemNames.Add(101, "Ogre Killer");
			itemNames.Add(102, "Poison Axe");
			itemNames.Add(103, "Rune Axe");
			itemNames.Add(104, "Bow");
			itemNames.Add(105, "Long Bow");
			itemNames.Add(106, "Mithril Bow");
			itemNames.Add(107, "Dark Bow");
			itemNames.Add(108, "Fire Bow");
			itemNames.Add(109, "Ice Bow");
			itemNames.Add(110, "Killer Bow");
			itemNames.Add(111, "Yoichi");
			itemNames.Add(112, "Leather Helmet");
			itemNames.Add(113, "Bronze Helmet");
			itemNames.Add(114, "Mithril Helmet");
			itemNames.Add(115, "Giant Helmet");
			itemNames.Add(116, "Fire Helmet");
			itemNames.Add(117, "Diamond Helmet");
			itemNames.Add(118, "Genji Helmet");
			itemNames.Add(119, "Crown");
			itemNames.Add(120, "Golden Hairpin");
			itemNames.Add(121, "Ribbon");
			itemNames.Add(122, "Clothes");
			itemNames.Add(123, "Leather Armor");
			itemNames.Add(124, "Bronze Armor");
			itemNames.Add(125, "Mithril Armor");
			itemNames.Add(126, "Poison Armor");
			itemNames.Add(127, "Knight's Armor");
			itemNames.Add(128, "Flame Armor");
			itemNames.Add(129, "Ice Armor");
			itemNames.Add(130, "Thunder Armor");
			itemNames.Add(131, "Dragon Armor");
			itemNames.Add(132, "Genji Gear");
			itemNames.Add(133, "Copper Armor");
			itemNames.Add(134, "Silver Armor");
			itemNames.Add(135, "Ruby Armor");
			itemNames.Add(136, "Gold Armor");
			itemNames.Add(137, "Diamond Armor");
			itemNames.Add(138, "White Robe");
			itemNames.Add(139, "Black Robe");
			itemNames.Add(140, "Mystic Robe");
			itemNames.Add(141, "Flashy Costume");
			itemNames.Add(142, "Leather Gloves");
			itemNames.Add(143, "Bronze Gauntlet");
			itemNames.Add(144, "Mithril Gloves");
			itemNames.Add(145, "Thieve's Gloves");
			itemNames.Add(146, "Giant Gauntlet");
			itemNames.Add(147, "Ice Gauntlet");
			itemNames.Add(148, "Diamond Gauntlet");
			itemNames.Add(149, "Genji Gloves");
			itemNames.Add(150, "Protect Ring");
			itemNames.Add(151, "Power Wrist");
			itemNames.Add(152, "Fire Book");
			itemNames.Add(153, "Bolt Book");
			itemNames.Add(154, "Ice Book");
			itemNames.Add(155, "Bio Book");
			itemNames.Add(156, "Drain Book");
			itemNames.Add(157, "Aspil Book");
			itemNames.Add(158, "Flare Book");
			itemNames.Add(159, "Sleep Book");
			itemNames.Add(160, "Stun Book");
			itemNames.Add(161, "Stop Book");
			itemNames.Add(162, "Confuse Book");
			itemNames.Add(163, "Blind Book");
			itemNames.Add(164, "Curse Book");
			itemNames.Add(165, "Toad Book");
			itemNames.Add(166, "Break Book");
			itemNames.Add(167, "Death Book");
			itemNames.Add(168, "X-Zone Book");
			itemNames.Add(169, "Fury Book");
			itemNames.Add(170, "Haste Book");
			itemNames.Add(171, "Aura Book");
			itemNames.Add(172, "Cure Book");
			itemNames.Add(173, "Life Book");
			itemNames.Add(174, "Basn Book");
			itemNames.Add(175, "Eusana Book");
			itemNames.Add(176, "Barrier Book");
			itemNames.Add(177, "Blink Book");
			itemNames.Add(178, "Safe Book");
			itemNames.Add(179, "Shell Book");
			itemNames.Add(180, "Wall Book");
			itemNames.Add(181, "Dispell Book");
			itemNames.Add(182, "Mini Book");
			itemNames.Add(183, "Mute Book");
			itemNames.Add(184, "Rasp Book");
			itemNames.Add(185, "Fog Book");
			itemNames.Add(186, "Slow Book");
			itemNames.Add(187, "Change Book");
			itemNames.Add(188, "Fear Book");
			itemNames.Add(189, "Holy Book");
			itemNames.Add(190, "Warp Book");
			itemNames.Add(191, "Ultima Book");
			
			
			/***********************************
			 * Creating Magic Spells Hash *
			 ***********************************/
			magicNums.Add("NO MAGIC", 0);
			// Spell codes run without gaps from 0 to 40, and this Add order is the order Spells
			// returns.
			magicNums.Add("Fire", 1);
			magicNums.Add("Bolt", 2);
			magicNums.Add("Ice", 3);
			magicNums.Add("Bio", 4);
			magicNums.Add("Drain", 5);
			magicNums.Add("Aspil", 6);
			magicNums.Add("Flare", 7);
			magicNums.Add("Sleep", 8);
			magicNums.Add("Stun", 9);
			magicNums.Add("Stop", 10);
			magicNums.Add("Confuse", 11);
			magicNums.Add("Blind", 12);
			magicNums.Add("Curse", 13);
			magicNums.Add("Toad", 14);
			magicNums.Add("Break", 15);
			magicNums.Add("Death", 16);
			magicNums.Add("X-Zone", 17);
			magicNums.Add("Fury", 18);
			magicNums.Add("Haste", 19);
			magicNums.Add("Aura", 20);
			magicNums.Add("Cure", 21);
			magicNums.Add("Life", 22);
			magicNums.Add("Basn", 23);
			magicNums.Add("Esuna", 24);
			magicNums.Add("Barrier", 25);
			magicNums.Add("Blink", 26);
			magicNums.Add("Safe", 27);
			magicNums.Add("Shell", 28);
			magicNums.Add("Wall", 29);
			magicNums.Add("Dispel", 30);
			magicNums.Add("Mini", 31);
			magicNums.Add("Mute", 32);
			magicNums.Add("Rasp", 33);
			magicNums.Add("Fog", 34);
			magicNums.Add("Slow", 35);
			magicNums.Add("Change", 36);
			magicNums.Add("Fear", 37);
			magicNums.Add("Holy", 38);
			magicNums.Add("Warp", 39);
			magicNums.Add("Ultima", 40);
			
			// Reverse of magicNums, keyed by int; a stored byte above 40 has no entry, so
			// GetMagicAt resets it to 0.
			magicNames.Add(0, "NO MAGIC");
			magicNames.Add(1, "Fire");
			magicNames.Add(2, "Bolt");
			magicNames.Add(3, "Ice");
			magicNames.Add(4, "Bio");
			magicNames.Add(5, "Drain");
			magicNames.Add(6, "Aspil");
			magicNames.Add(7, "Flare");
			magicNames.Add(8, "Sleep");
			magicNames.Add(9, "Stun");
			magicNames.Add(10, "Stop");
			magicNames.Add(11, "Confuse");
			magicNames.Add(12, "Blind");
			magicNames.Add(13, "Curse");
			magicNames.Add(14, "Toad");
			magicNames.Add(15, "Break");
			magicNames.Add(16, "Death");
			magicNames.Add(17, "X-Zone");
			magicNames.Add(18, "Fury");
			magicNames.Add(19, "Haste");
			magicNames.Add(20, "Aura");
			magicNames.Add(21, "Cure");
			magicNames.Add(22, "Life");
			magicNames.Add(23, "Basn");
			magicNames.Add(24, "Esuna");
			magicNames.Add(25, "Barrier");
			magicNames.Add(26, "Blink");
			magicNames.Add(27, "Safe");
			magicNames.Add(28, "Shell");
			magicNames.Add(29, "Wall");
			magicNames.Add(30, "Dispel");
			magicNames.Add(31, "Mini");
			magicNames.Add(32, "Mute");
			magicNames.Add(33, "Rasp");
			magicNames.Add(34, "Fog");
			magicNames.Add(35, "Slow");
			magicNames.Add(36, "Change");
			magicNames.Add(37, "Fear");
			magicNames.Add(38, "Holy");
			magicNames.Add(39, "Warp");
			magicNames.Add(40, "Ultima");
		}
		#endregion
	}
}
