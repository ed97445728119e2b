/*
 * Defines the address book data: entries that pair an identifier with a destination and carry
 * editable flags, and a book that holds the entry list, the selected entry and a password. Setting
 * the password saves it at once: it writes the shared configuration and then the registry
 * settings. HasPassword is false for both a null and an empty password.
 */
using System;
using System.Collections.Generic;
using FunkCommon.Brasavio;

namespace GalleLix.Capsat.Logic.Addressbook
{
	[Serializable]
	internal sealed class AddressbookEntry
	{
		#region Construction
		public String Id { get; }

		public BrasavioDestination Destination { get; }
        #endregion

	    public String Name { get; set; }

	    public Boolean Position { get; set; }

		public Boolean Prefixed { get; set; }

        public Boolean IsMarked { get; set; }
	}

	[Serializable]
	internal sealed class Addressbook
	{
		private static readonly CommonLib.Log.ILog Log = null;

		private String password;

		public String Password
		{
			get
			{
				return password;
			}

			internal set
			{
				password = value;
				// Saving right after the assignment means a changed password is stored without a
				// separate save step, and every assignment writes, even one that leaves the value
				// unchanged.
				Configuration.Instance.Save();
				CommonLib.Config.ConfigRegistry.Instance.SaveSettings();
			}
		}

		public List<AddressbookEntry> Entries { get; set; }

		public AddressbookEntry SelectedEntry { get; set; }

		public Boolean SingleSelectionOnly { get; set; }

		public Boolean HasPassword
		{
			get
			{
				return !String.IsNullOrEmpty( password );
			}
		}
	}
}
