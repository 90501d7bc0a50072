using System;
using System.Runtime.InteropServices;

namespace SELTENIX.ERP.Report.Client.DevExpressEngine
{
	/// <summary>
	/// Opens the system mail program (Simple MAPI, MAPISendMail) with a new message: the files attached,
	/// the subject and body, and the recipient when given.
	/// </summary>
	class MAPI
	{
		const int MAPI_LOGON_UI = 0x1, MAPI_DIALOG = 0x8, MAPI_TO = 1;

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		class MapiMessage
		{
			public int reserved;
			public string subject;
			public string noteText;
			public string messageType;
			public string dateReceived;
			public string conversationID;
			public int flags;
			public IntPtr originator;
			public int recipCount;
			public IntPtr recips;
			public int fileCount;
			public IntPtr files;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		struct MapiFileDesc
		{
			public int reserved;
			public int flags;
			public int position;
			public string path;
			public string name;
			public IntPtr type;
		}

		[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
		struct MapiRecipDesc
		{
			public int reserved;
			public int recipClass;
			public string name;
			public string address;
			public int eIDSize;
			public IntPtr entryID;
		}

		[DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
		static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

		/// <summary>The result code of MAPISendMail (0 - sent or handed to the mail program).</summary>
		public int Result { get; private set; }

		public MAPI(IntPtr hwnd, string[] files, string subject, string body, string toName, string toAddress)
		{
			var message = new MapiMessage { subject = subject, noteText = body };
			var fileSize = Marshal.SizeOf(typeof(MapiFileDesc));
			var recipSize = Marshal.SizeOf(typeof(MapiRecipDesc));
			message.files = Marshal.AllocHGlobal(fileSize * files.Length);
			message.recips = Marshal.AllocHGlobal(recipSize);
			try
			{
				for (int i = 0; i < files.Length; i++)
					Marshal.StructureToPtr(new MapiFileDesc { position = -1, path = files[i], name = System.IO.Path.GetFileName(files[i]) }, message.files + i * fileSize, false);
				message.fileCount = files.Length;
				if (!string.IsNullOrEmpty(toAddress))
				{
					Marshal.StructureToPtr(new MapiRecipDesc { recipClass = MAPI_TO, name = string.IsNullOrEmpty(toName) ? toAddress : toName, address = "SMTP:" + toAddress }, message.recips, false);
					message.recipCount = 1;
				}
				Result = MAPISendMail(IntPtr.Zero, hwnd, message, MAPI_LOGON_UI | MAPI_DIALOG, 0);
			}
			finally
			{
				for (int i = 0; i < message.fileCount; i++) Marshal.DestroyStructure(message.files + i * fileSize, typeof(MapiFileDesc));
				if (message.recipCount > 0) Marshal.DestroyStructure(message.recips, typeof(MapiRecipDesc));
				Marshal.FreeHGlobal(message.files);
				Marshal.FreeHGlobal(message.recips);
			}
		}
	}
}
