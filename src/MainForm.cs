namespace FF2_WSC_SaveState_Editor
{
	using System;
	using System.Collections;
	using System.Windows.Forms;
	
	/// <summary>
	/// The editor's window: a tab per character with a field for each stat, and menus for the
	/// file and the party. Every field reads and writes through FF2SaveState.
	/// </summary>
	public class MainForm : Form
	{
		private static readonly string TITLE = "Save State Editor";
		private static readonly string FILTER = "Save states (*.sav)|*.sav|All files (*.*)|*.*";
		private static readonly string[] CHARACTERS = { FF2SaveState.CHAR1, FF2SaveState.CHAR2, FF2SaveState.CHAR3, FF2SaveState.CHAR4 };
		private static readonly string[] STATS = { "Current HP", "Max HP", "Current MP", "Max MP", "Power", "Agility", "Vigor", "Intelligence", "Soul", "Magic" };
		private static readonly string[] EQUIPMENT = { "Right Hand", "Left Hand", "Head", "Body", "Arms", "Item 1", "Item 2" };
		private static readonly string[] WEAPONS = { "Claw", "Knife", "Sword", "Staff", "Axe", "Spear", "Bow", "Shield" };
		private static readonly int NUM_MAGIC_SLOTS = 16;
		
		private static readonly int MARGIN = 8;
		private static readonly int ROW_HEIGHT = 26;
		private static readonly int LABEL_WIDTH = 125;
		private static readonly int FIELD_WIDTH = 130;
		private static readonly int COLUMN_WIDTH = LABEL_WIDTH + FIELD_WIDTH + 15;
		
		/// <summary>
		/// Map each character to a table from stat name to its field: text boxes for the indexer,
		/// drop-down lists for items and for spells.
		/// </summary>
		private readonly IDictionary textFields = new Hashtable();
		private readonly IDictionary itemFields = new Hashtable();
		private readonly IDictionary magicFields = new Hashtable();
		
		private readonly TabControl tabs = new TabControl();
		private readonly ToolStripMenuItem saveItem = new ToolStripMenuItem("&Save");
		private readonly ToolStripMenuItem saveAsItem = new ToolStripMenuItem("Save &As...");
		private readonly ToolStripMenuItem backupItem = new ToolStripMenuItem("&Back up on save");
		private readonly ToolStripMenuItem partyMenu = new ToolStripMenuItem("&Party");
		
		/// <summary>
		/// The state being edited, or null until a file is open.
		/// </summary>
		private FF2SaveState state;
		
		/// <summary>
		/// Builds the window and, when stateName is not null, opens that file.
		/// </summary>
		public MainForm(string stateName)
		{
			Text = TITLE;
			Width = 1000;
			Height = 650;
			
			backupItem.CheckOnClick = true;
			backupItem.Checked = true;
			saveItem.Click += delegate { SaveState(); };
			saveAsItem.Click += delegate { SaveStateAs(); };
			ToolStripMenuItem fileMenu = new ToolStripMenuItem("&File");
			fileMenu.DropDownItems.Add("&Open...", null, delegate { ChooseState(); });
			fileMenu.DropDownItems.AddRange(new ToolStripItem[] { saveItem, saveAsItem, backupItem, new ToolStripSeparator() });
			fileMenu.DropDownItems.Add("E&xit", null, delegate { Close(); });
			partyMenu.DropDownItems.Add("Max &Gil", null, delegate { state.MaxGP(); });
			partyMenu.DropDownItems.Add("&Zero Steps", null, delegate { state.ZeroSteps(); });
			
			MenuStrip menu = new MenuStrip();
			menu.Items.AddRange(new ToolStripItem[] { fileMenu, partyMenu });
			
			tabs.Dock = DockStyle.Fill;
			foreach (string character in CHARACTERS)
			{
				tabs.TabPages.Add(BuildTab(character));
			}
			
			// The tabs are added first so that the docked menu takes the top edge before them.
			Controls.Add(tabs);
			Controls.Add(menu);
			MainMenuStrip = menu;
			SetEditing(false);
			
			if (stateName != null)
			{
				OpenState(stateName);
			}
		}
		
		/// <summary>
		/// Builds one character's tab: stats and equipment in the first column, weapon levels and
		/// skills in the second, and each magic slot's spell, level and skill in the last three.
		/// </summary>
		private TabPage BuildTab(string character)
		{
			TabPage page = new TabPage(character);
			page.AutoScroll = true;
			IDictionary texts = new Hashtable();
			IDictionary items = new Hashtable();
			IDictionary spells = new Hashtable();
			textFields[character] = texts;
			itemFields[character] = items;
			magicFields[character] = spells;
			
			int row = 0;
			foreach (string stat in STATS)
			{
				AddField(page, texts, stat, new TextBox(), 0, row++);
			}
			foreach (string stat in EQUIPMENT)
			{
				AddField(page, items, stat, NewList(FF2SaveState.Items), 0, row++);
			}
			
			row = 0;
			foreach (string weapon in WEAPONS)
			{
				AddField(page, texts, "Level " + weapon, new TextBox(), 1, row++);
				AddField(page, texts, "Skill " + weapon, new TextBox(), 1, row++);
			}
			
			for (int slot=1; slot<=NUM_MAGIC_SLOTS; slot++)
			{
				string stat = "Magic Slot " + slot;
				AddField(page, spells, stat, NewList(FF2SaveState.Spells), 2, slot-1);
				AddField(page, texts, stat + " Level", new TextBox(), 3, slot-1);
				AddField(page, texts, stat + " Skill", new TextBox(), 4, slot-1);
			}
			
			AddButton(page, "Max Weapon Levels", character, "Weapon Levels", 1);
			AddButton(page, "Max Magic Levels", character, "Magic Levels", 2);
			return page;
		}
		
		/// <summary>
		/// Puts a labelled field for the stat at the given column and row, and records it under
		/// the stat's name, which is also the field's Name.
		/// </summary>
		private static void AddField(Control page, IDictionary fields, string stat, Control field, int column, int row)
		{
			Label label = new Label();
			label.Text = stat;
			label.SetBounds(MARGIN + column*COLUMN_WIDTH, MARGIN + row*ROW_HEIGHT + 3, LABEL_WIDTH, ROW_HEIGHT);
			field.Name = stat;
			field.SetBounds(MARGIN + column*COLUMN_WIDTH + LABEL_WIDTH, MARGIN + row*ROW_HEIGHT, FIELD_WIDTH, ROW_HEIGHT);
			page.Controls.Add(label);
			page.Controls.Add(field);
			fields[stat] = field;
		}
		
		/// <summary>
		/// A drop-down list that offers only the given names.
		/// </summary>
		private static ComboBox NewList(ICollection names)
		{
			ComboBox list = new ComboBox();
			list.DropDownStyle = ComboBoxStyle.DropDownList;
			foreach (object name in names)
			{
				list.Items.Add(name);
			}
			return list;
		}
		
		/// <summary>
		/// Puts a button below the given column that maxes the character's levels of the given
		/// block, keeping the edits made so far and showing the result.
		/// </summary>
		private void AddButton(Control page, string text, string character, string levels, int column)
		{
			Button button = new Button();
			button.Text = text;
			button.SetBounds(MARGIN + column*COLUMN_WIDTH + LABEL_WIDTH, MARGIN + (STATS.Length + EQUIPMENT.Length)*ROW_HEIGHT, FIELD_WIDTH, ROW_HEIGHT);
			button.Click += delegate
			{
				if (StoreState())
				{
					state.MaxLevels(character, levels);
					ShowState();
				}
			};
			page.Controls.Add(button);
		}
		
		/// <summary>
		/// Turns saving and every edit on or off.
		/// </summary>
		private void SetEditing(bool enabled)
		{
			tabs.Enabled = enabled;
			saveItem.Enabled = enabled;
			saveAsItem.Enabled = enabled;
			partyMenu.Enabled = enabled;
		}
		
		/// <summary>
		/// Asks for a .SAV file and opens it.
		/// </summary>
		private void ChooseState()
		{
			using (OpenFileDialog dialog = new OpenFileDialog())
			{
				dialog.Filter = FILTER;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					OpenState(dialog.FileName);
				}
			}
		}
		
		/// <summary>
		/// Opens the file and shows its characters. A file that can't be read is reported, and
		/// whatever was open stays open.
		/// </summary>
		private void OpenState(string stateName)
		{
			try
			{
				state = new FF2SaveState(stateName);
			}
			
			catch (SystemException)
			{
				string filename = FF2SaveState.ParseFileName(stateName);
				MessageBox.Show("Error reading " + filename + "!", "File Read Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return;
			}
			
			Text = TITLE + " - " + FF2SaveState.ParseFileName(state.Name);
			ShowState();
			SetEditing(true);
		}
		
		/// <summary>
		/// Fills every field from the state.
		/// </summary>
		private void ShowState()
		{
			foreach (string character in CHARACTERS)
			{
				foreach (DictionaryEntry field in (IDictionary) textFields[character])
				{
					((TextBox) field.Value).Text = state[character, (string) field.Key];
				}
				foreach (DictionaryEntry field in (IDictionary) itemFields[character])
				{
					((ComboBox) field.Value).SelectedItem = state.GetItemAt(character, (string) field.Key);
				}
				foreach (DictionaryEntry field in (IDictionary) magicFields[character])
				{
					((ComboBox) field.Value).SelectedItem = state.GetMagicAt(character, (string) field.Key);
				}
			}
		}
		
		/// <summary>
		/// Writes every field back into the state.
		/// </summary>
		/// <returns>False when the indexer refused a value; it has shown its own message.</returns>
		private bool StoreState()
		{
			try
			{
				foreach (string character in CHARACTERS)
				{
					foreach (DictionaryEntry field in (IDictionary) textFields[character])
					{
						state[character, (string) field.Key] = ((TextBox) field.Value).Text;
					}
					foreach (DictionaryEntry field in (IDictionary) itemFields[character])
					{
						state.SetItemAt(character, (string) field.Key, (string) ((ComboBox) field.Value).SelectedItem);
					}
					foreach (DictionaryEntry field in (IDictionary) magicFields[character])
					{
						state.SetMagicAt(character, (string) field.Key, (string) ((ComboBox) field.Value).SelectedItem);
					}
				}
				return true;
			}
			
			catch (SystemException)
			{
				return false;
			}
		}
		
		/// <summary>
		/// Saves the edits to the open file, with a .BAK when Back up on save is checked.
		/// </summary>
		private void SaveState()
		{
			if (StoreState())
			{
				state.Save(backupItem.Checked);
			}
		}
		
		/// <summary>
		/// Asks for a file name and saves the edits there.
		/// </summary>
		private void SaveStateAs()
		{
			if (!StoreState())
			{
				return;
			}
			
			using (SaveFileDialog dialog = new SaveFileDialog())
			{
				dialog.Filter = FILTER;
				if (dialog.ShowDialog(this) == DialogResult.OK)
				{
					try
					{
						state.Save(dialog.FileName);
					}
					
					catch (SystemException)
					{
						string filename = FF2SaveState.ParseFileName(dialog.FileName);
						MessageBox.Show("Error writing to " + filename + "!", "File Write Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
	}
}
