/*
 * Declares managed counterparts of Windows Installer constants, a FILETIME layout and a UI
 * callback signature for platform interop, with no executable logic. Several flag enums reuse one
 * bit under different names, so what a bit means depends on the kind of control, action or log
 * mode it is applied to.
 */
using System;
using System.Runtime.InteropServices;

namespace WindowsInstaller
{
	/// <summary>
	/// The full 64-bit value is ((ulong)HighDateTime &lt;&lt; 32) | LowDateTime; keep Low before
	/// High so the sequential layout matches the unmanaged struct.
	/// </summary>
	internal struct FILETIME
	{
		public uint LowDateTime;
		public uint HighDateTime;
	}

	internal enum MsiAdvertisementOptions : uint
	{
		None = 0,
		Instance = 1
	}

	internal enum MsiAssemblyInfo : uint
	{
		NetAssembly = 0,
		Win32Assembly = 1
	}

	internal enum MsiColInfoType
	{
		Names = 0,
		Types = 1
	}

	internal enum MsiCondition
	{
		False = 0,
		True = 1,
		None = 2,
		Error = 3
	}

	[Flags]
	internal enum MsiControlAttribute
	{
		Visible = 0x00000001,
		Enabled = 0x00000002,
		Sunken = 0x00000004,
		Indirect = 0x00000008,
		Integer = 0x00000010,
		RTLRO = 0x00000020,
		RightAligned = 0x00000040,
		LeftScroll = 0x00000080,
		/// <summary>
		/// BiDi is 0x20 | 0x40 | 0x80 = 0xE0.
		/// </summary>
		BiDi = RTLRO | RightAligned | LeftScroll,

		/// <summary>
		/// Bits from 0x10000 upward are reused per control kind: Transparent, MultiLine,
		/// RemovableVolume, Sorted and ImageHandle all equal 0x10000, so HasFlag cannot tell them
		/// apart.
		/// </summary>
		Transparent = 0x00010000,
		NoPrefix = 0x00020000,
		NoWrap = 0x00040000,
		FormatSize = 0x00080000,
		UsersLanguage = 0x00100000,

		MultiLine = 0x00010000,
		PasswordInput = 0x00200000,

		/// <summary>
		/// This shares the MultiLine bit 0x10000.
		/// </summary>
		Progress95 = 0x00010000,

		RemovableVolume = 0x00010000,
		FixedVolume = 0x00020000,
		RemoteVolume = 0x00040000,
		CDRomVolume = 0x00080000,
		RAMDiskVolume = 0x00100000,
		FloppyVolume = 0x00200000,

		ShowRollbackCost = 0x00400000,

		Sorted = 0x00010000,
		ComboList = 0x00020000,

		ImageHandle = 0x00010000,
		PushLike = 0x00020000,
		Bitmap = 0x00040000,
		Icon = 0x00080000,
		FixedSize = 0x00100000,
		IconSize16 = 0x00200000,
		IconSize32 = 0x00400000,
		/// <summary>
		/// IconSize48 equals IconSize16 | IconSize32, so a test for either smaller size also
		/// matches it.
		/// </summary>
		IconSize48 = 0x00600000,

		HasBorder = 0x01000000
	}

	internal enum MsiCostTree
	{
		SelfOnly = 0,
		Children = 1,
		Parents = 2,
		Reserved = 3
	}

	/// <summary>
	/// Not a flags enum: values 1-7 choose the action kind, 0/16/32/48 choose its source and higher
	/// bits its scheduling, all combined by OR, e.g. Exe | Property = 2 | 48 = 50.
	/// </summary>
	internal enum MsiCustomActionType
	{
		Dll = 1,
		Exe = 2,
		TextData = 3,
		JScript = 5,
		VBScript = 6,
		Install = 7,

		BinaryData = 0,
		SourceFile = 16,
		Directory = 32,
		Property = 48,

		Continue = 64,
		Async = 128,

		FirstSequence = 256,
		OncePerProcess = 512,
		ClientRepeat = 768,
		InScript = 1024,
		/// <summary>
		/// Rollback and Commit share the values of FirstSequence and OncePerProcess, and
		/// ClientRepeat is 256 + 512 = 768.
		/// </summary>
		Rollback = 256,
		Commit = 512,

		NoImpersonate = 2048,
		TSAware = 16384,

		Type64BitScript = 4096,
		HideTarget = 8192
	}

	internal enum MsiDbPersistMode
	{
		ReadOnly = 0,
		Transact = 1,
		Direct = 2,
		Create = 3,
		CreateDirect = 4,
		/// <summary>
		/// 32 / sizeof(TCHAR): 16 for the Unicode functions that CharSet.Auto calls, 32 for ANSI.
		/// </summary>
		PatchFile = 16
	}

	internal enum MsiDbState
	{
		Error = -1,
		Read = 0,
		Write = 1
	}

	[Flags]
	internal enum MsiFeatureInstallState
	{
		Advertised = 2,
		Absent = 4,
		Local = 8,
		Source = 16,
		Default = 32
	}

	[Flags]
	internal enum MsiInstallFeatureAttribute
	{
		FavorLocal = 1,
		FavorSource = 2,
		FollowParent = 4,
		FavorAdvertise = 8,
		DisallowAdvertise = 16,
		NoUnsupportedAdvertise = 32,
		/// <summary>
		/// All is 1 | 2 | 4 | 8 | 16 = 31, which leaves out NoUnsupportedAdvertise.
		/// </summary>
		All = FavorLocal | FavorSource | FollowParent | FavorAdvertise | DisallowAdvertise
	}

	internal enum MsiInstallLevel
	{
		Default = 0,
		Minimum = 1,
		Maximum = 0xFFFF
	}

	[Flags]
	internal enum MsiInstallLogMode : uint
	{
		None = 0,
		FatalExit = 0x0001,
		Error = 0x0002,
		Warning = 0x0004,
		User = 0x0008,
		Info = 0x0010,
		ResolveSource = 0x0040,
		OutOfDiskSpace = 0x0080,
		ActionStart = 0x0100,
		ActionData = 0x0200,
		CommonData = 0x0800,
		PropertyDump = 0x0400,
		Verbose = 0x1000,
		ExtraDebug = 0x2000,

		/// <summary>
		/// These reuse the bits of PropertyDump, Verbose and ExtraDebug, so a mask containing one
		/// name also contains the other.
		/// </summary>
		Progress = 0x0400,
		Initialize = 0x1000,
		Terminate = 0x2000,
		ShowDialog = 0x4000,

		/// <summary>
		/// 0x4F0F sets ShowDialog, CommonData, Progress, ActionData, ActionStart, User, Warning,
		/// Error and FatalExit, but not Info, ResolveSource or OutOfDiskSpace.
		/// </summary>
		ExternalUI = 0x4F0F
	}

	/// <summary>
	/// Each value occupies only the top byte, e.g. Progress = 0x0A000000, so a message type is
	/// compared after masking it with 0xFF000000.
	/// </summary>
	internal enum MsiInstallMessage : long
	{
		FatalExit = 0x00000000,
		Error = 0x01000000,
		Warning = 0x02000000,
		User = 0x03000000,
		Info = 0x04000000,
		FilesInUse = 0x05000000,
		ResolveSource = 0x06000000,
		OutOfDiskSpace = 0x07000000,
		ActionStart = 0x08000000,
		ActionData = 0x09000000,
		Progress = 0x0A000000,
		CommonData = 0x0B000000,
		Initialize = 0x0C000000,
		Terminate = 0x0D000000,
		ShowDialog = 0x0E000000
	}

	internal enum MsiInstallMode
	{
		NoSourceResolution = -3,
		NoDetection = -2,
		Existing = -1,
		Default = 0
	}

	internal enum MsiInstallType
	{
		Default = 0,
		NetworkImage = 1,
		SingleInstance = 2
	}

	internal delegate int MsiInstallUIHandler(int context, uint messageType, [MarshalAs(UnmanagedType.LPTStr)] string message);

	/// <summary>
	/// Levels are 0-5, and 0x20, 0x40, 0x80 and 0x100 are modifiers OR'd onto a level, e.g. Basic |
	/// ProgressOnly = 0x43.
	/// </summary>
	internal enum MsiInstallUILevel : uint
	{
		NoChange = 0,
		Default = 1,
		None = 2,
		Basic = 3,
		Reduced = 4,
		Full = 5,
		EndDialog = 0x80,
		ProgressOnly = 0x40,
		HideCancel = 0x20,
		SourceResOnly = 0x100
	}

	internal enum MsiLogAttribute
	{
		Append = 1,
		FlushEachLine = 2
	}

	internal enum MsiOpenPackageFlags : uint
	{
		None = 0,
		IgnoreMachineState = 1
	}

	[Flags]
	internal enum MsiReinstallMode : uint
	{
		Repair = 0x0001,
		FileMissing = 0x0002,
		FileOlderVersion = 0x0004,
		FileEqualVersion = 0x0008,
		FileExact = 0x0010,
		FileVerify = 0x0020,
		FileReplace = 0x0040,
		MachineData = 0x0080,
		UserData = 0x0100,
		Shortcut = 0x0200,
		Package = 0x0400
	}

	[Flags]
	internal enum MsiTransformError
	{
		None = 0,
		AddExistingRow = 0x0001,
		DelMissingRow = 0x0002,
		AddExistingTable = 0x0004,
		DelMissingTable = 0x0008,
		UpdateMissingRow = 0x0010,
		ChangeCodePage = 0x0020,
		ViewTransform = 0x0100
	}

	[Flags]
	internal enum PlatformArchitecture : uint
	{
		/// <summary>
		/// Current is 0, so HasFlag(Current) is true for every value; compare it by equality
		/// instead.
		/// </summary>
		Current = 0,
		X86 = 1,
		IA64 = 2
	}
}
