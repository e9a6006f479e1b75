/*
 * Gathers recipients and attachment paths, then on SendMailPopup marshals them into unmanaged
 * arrays of Simple MAPI structures, calls MAPISendMail and frees the arrays in a finally block.
 * The lists persist between calls, so a second send reuses everything added so far.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;

namespace ZenteLor;

/// <summary>
/// A mail composed through Simple MAPI (MAPI32.dll), shown in the user's mail client before it is
/// sent. Windows only.
/// </summary>
public class MAPI
{
	private const int MAPI_LOGON_UI = 0x00000001;
	private const int MAPI_DIALOG = 0x00000008;
	private const int MAPI_TO = 1;

	private readonly List<string> _recipientsTo = new List<string>();
	private readonly List<string> _attachments = new List<string>();

	public void AddRecipientTo(string email)
	{
		_recipientsTo.Add(email);
	}

	public void AddAttachment(string path)
	{
		_attachments.Add(path);
	}

	/// <summary>
	/// Opens the mail client's compose window; throws when MAPI reports an error other than a user cancel.
	/// </summary>
	public int SendMailPopup(string subject, string body)
	{
		// The two flags are OR-ed, letting MAPI show a logon prompt and the compose dialog.
		return SendMail(subject, body, MAPI_LOGON_UI | MAPI_DIALOG);
	}

	private int SendMail(string subject, string body, int how)
	{
		var message = new MapiMessage { subject = subject, noteText = body };
		var recipients = IntPtr.Zero;
		var files = IntPtr.Zero;
		try
		{
			recipients = AllocArray(_recipientsTo, email => new MapiRecipDesc { recipClass = MAPI_TO, name = email, address = "SMTP:" + email });
			// A position of -1 gives the attachment no place in the body text, and the shown name
			// is the path without its folders.
			files = AllocArray(_attachments, path => new MapiFileDesc { position = -1, path = path, name = Path.GetFileName(path) });
			message.recips = recipients;
			message.recipCount = _recipientsTo.Count;
			message.files = files;
			message.fileCount = _attachments.Count;

			int error = MAPISendMail(IntPtr.Zero, IntPtr.Zero, message, how, 0);
			// 0 = success, 1 = the user cancelled.
			if (error > 1)
			{
				throw new InvalidOperationException("MAPISendMail failed with error " + error);
			}
			return error;
		}
		finally
		{
			// Freeing reuses the list counts, so the lists must not change during a send. A block
			// that was never allocated is still zero and is skipped.
			FreeArray<MapiRecipDesc>(recipients, _recipientsTo.Count);
			FreeArray<MapiFileDesc>(files, _attachments.Count);
		}
	}

	private static IntPtr AllocArray<TIn, TOut>(List<TIn> items, Func<TIn, TOut> convert)
	{
		// An empty list gives IntPtr.Zero instead of a zero-length block.
		if (items.Count == 0) { return IntPtr.Zero; }
		int size = Marshal.SizeOf(typeof(TOut));
		IntPtr block = Marshal.AllocHGlobal(size * items.Count);
		for (int i = 0; i < items.Count; i++)
		{
			// Element i goes at offset i*size. False is passed because the new memory holds no
			// earlier strings to free.
			Marshal.StructureToPtr(convert(items[i]), block + i * size, false);
		}
		return block;
	}

	private static void FreeArray<T>(IntPtr block, int count)
	{
		if (block == IntPtr.Zero) { return; }
		int size = Marshal.SizeOf(typeof(T));
		for (int i = 0; i < count; i++)
		{
			// Frees the ANSI strings that StructureToPtr allocated for each element before the
			// block itself is released.
			Marshal.DestroyStructure(block + i * size, typeof(T));
		}
		Marshal.FreeHGlobal(block);
	}

	[DllImport("MAPI32.DLL", CharSet = CharSet.Ansi)]
	private static extern int MAPISendMail(IntPtr session, IntPtr hwnd, MapiMessage message, int flags, int reserved);

	/// <summary>
	/// Being a class, MapiMessage is passed to MAPISendMail by reference. Its field order must
	/// match the native layout.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	private class MapiMessage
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
	private struct MapiRecipDesc
	{
		public int reserved;
		public int recipClass;
		public string name;
		public string address;
		public int eIDSize;
		public IntPtr entryID;
	}

	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	private struct MapiFileDesc
	{
		public int reserved;
		public int flags;
		public int position;
		public string path;
		public string name;
		public IntPtr type;
	}
}
