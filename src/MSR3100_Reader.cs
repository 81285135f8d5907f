/*
 * Declares static P/Invoke entry points into three native libraries (PrjDll693.dll,
 * S443Protocol.dll and m3x.dll), plus two delegate types that native code calls back during file
 * transfers. The class holds no state of its own. Callers get an Int32 from Connect and pass it as
 * the first argument named handle to the other functions, ending with Disconnect. Every entry
 * point returns an Int32, and no meaning for those values is defined in this file.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace MSR3100_Demo_CSharp
{
	/// <summary>
	/// All members are static extern declarations or delegate types, so nothing here needs an
	/// instance. No CallingConvention is set, so the platform default applies to each import.
	/// </summary>
	public class MSR3100_Reader
	{
		/// <summary>
		/// Returns an Int32 of the same type as the handle parameter the other imports take.
		/// </summary>
		[DllImport("PrjDll693.dll")]
		public static extern Int32 Connect(Int32 type, Int32 port, Int32 baudrate);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 Disconnect(Int32 handle);

		/// <summary>
		/// UID is a caller-allocated buffer that the native side fills. No length is passed, so the
		/// array must already be large enough when the call is made.
		/// </summary>
		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693Get_UID(Int32 handle, Int32 AFIENB, Byte AFI, Byte[] UID);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 Pas212Get_UID(Int32 handle, Byte[] UID);

		/// <summary>
		/// TagNo is passed by reference, so the native call can both read and overwrite the
		/// caller's variable. The UIDlength and UID arrays are filled without any size argument.
		/// </summary>
		[DllImport("S443Protocol.dll")]
		public static extern Int32 S43AGetUID(Int32 handle, ref UInt32 TagNo, Byte[] UIDlength, Byte[] UID);

		[DllImport("S443Protocol.dll")]
		public static extern Int32 S43BGetUID(Int32 handle, ref UInt32 TagNo, Byte[] UID);

		/// <summary>
		/// Unlike S43BGetUID, this variant takes an extra CID buffer, and OPE is passed by value.
		/// </summary>
		[DllImport("S443Protocol.dll")]
		public static extern Int32 S43BGetUID_Std(Int32 handle, ref UInt32 TagNo, Byte[] UID, Byte[] CID, UInt32 OPE);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693GetOneBlock(Int32 handle, Byte[] UID, Int32 BytePerBlock, Int32 BLKNO, Byte[] rpt, ref UInt32 BlkStatus);

		/// <summary>
		/// Has the same shape as S693GetOneBlock but takes no UID argument.
		/// </summary>
		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693GetOneBlockSel(Int32 handle, Int32 BytePerBlock, Int32 BLKNO, Byte[] rpt, ref UInt32 BlkStatus);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693WriteOneBlock(Int32 handle, Byte[] UID, Int32 BytePerBlock, Int32 BLKNO, Byte[] rpt, UInt32 OptFlag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693StayQuiet(Int32 handle, Byte[] UID);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693ResetToReady(Int32 handle, Byte[] UID);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693Select(Int32 handle, Byte[] UID);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693SelectSel(Int32 handle);

		/// <summary>
		/// Five values come back through ref parameters, so the caller must declare and initialise
		/// a local for each one before the call.
		/// </summary>
		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693GetSysInf(Int32 handle, Byte[] UID, ref Int32 BytePerBlk, ref Int32 BlkSize, ref Byte AFI, ref Byte DSFID, ref Byte Flag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693WriteAFI(Int32 handle, Byte[] UID, Byte AFI, UInt32 OptFlag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693WriteDSF(Int32 handle, Byte[] UID, Byte DSFID, UInt32 OptFlag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693LockAFI(Int32 handle, Byte[] UID, UInt32 OptFlag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693LockDSF(Int32 handle, Byte[] UID, UInt32 OptFlag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693LockBlk(Int32 handle, Byte[] UID, Int32 BlkNo, UInt32 OptFlag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693BlkLockInf(Int32 handle, Byte[] UID, Int32 StartBlk, Int32 BlkNum, Byte[] BlkLockInf);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693ReadMultiBlk(Int32 handle, Byte[] UID, Int32 StartBlk, Int32 BlkNum, Byte[] BlkData, UInt32 OptFlag);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693ReadEAS(Int32 handle, Byte[] UID, ref Byte EAS);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693WriteEAS(Int32 handle, Byte[] UID, Byte EAS);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693LockEAS(Int32 handle, Byte[] UID);

		/// <summary>
		/// pwd is the only input buffer here that comes with an explicit length (PwdLen). The rpt
		/// buffer still has no size argument.
		/// </summary>
		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693SecReadBlk(Int32 handle, Byte[] UID, Int32 BytePerBlock, Int32 BLKNO, Byte[] pwd, Int32 PwdLen, Byte[] rpt, ref UInt32 BlkStatus);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693SecWriteBlock(Int32 handle, Byte[] UID, Int32 BytePerBlock, Int32 BLKNO, Byte[] pwd, Int32 PwdLen, Byte[] Data);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693GetOID(Int32 handle, Byte[] UID, Byte[] rpt);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693WritePWD(Int32 handle, Byte[] UID, Int32 BytePerBlock, Int32 PwdLen, Byte[] Data);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693LockPWD(Int32 handle, Byte[] UID);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693ReadKey(Int32 handle, Byte[] UID, Byte[] rpt);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693WriteKey(Int32 handle, Byte[] UID, Int32 BytePerBlock, Byte[] Data);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693LockKey(Int32 handle, Byte[] UID);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693FastReadBlk(Int32 handle, Byte[] UID, Int32 BytePerBlock, Int32 BLKNO, Byte[] rpt, ref UInt32 BlkStatus);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693FastGet_UID(Int32 handle, Int32 AFIENB, Byte AFI, Byte[] UID);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 S693FastWriteOneBlock(Int32 handle, Byte[] UID, Int32 BytePerBlock, Int32 BLKNO, Byte[] rpt, UInt32 OptFlag);

		[DllImport("S443Protocol.dll")]
		public static extern Int32 S43BReadBlock(Int32 handle, Byte[] UID, UInt32 Addr, Byte[] DATA);

		[DllImport("S443Protocol.dll")]
		public static extern Int32 S43BWriteBlock(Int32 handle, Byte[] UID, UInt32 Addr, Byte[] DATA);

		/// <summary>
		/// Data is filled by the native side without a length argument, so its size must be chosen
		/// by the caller.
		/// </summary>
		[DllImport("PrjDll693.dll")]
		public static extern Int32 ReadGVar(Int32 handle, Int32 GVarIDX, Byte[] Data);

		[DllImport("PrjDll693.dll")]
		public static extern Int32 GetVer(Int32 handle, Byte[] Data);

		/// <summary>
		/// The file name is passed as raw bytes rather than a string, so the marshaler adds no
		/// encoding or terminator. Those bytes are exactly what the caller builds.
		/// </summary>
		[DllImport("m3x.dll")]
		public static extern Int32 M3X_Snd_File(Int32 handle, Byte[] file_name, m3xTxCB pCB);

		[DllImport("m3x.dll")]
		public static extern Int32 M3X_Rcv_File(Int32 handle, Byte[] file_path, m3xRxCB pCB);

		/// <summary>
		/// Called from native code during a receive. file_name is the file's name in a zero-padded
		/// buffer of 260 bytes.
		/// </summary>
		public delegate void m3xRxCB(UInt32 byte_count, UInt32 file_size, [MarshalAs(UnmanagedType.LPArray, SizeConst = 260)] Byte[] file_name);

		/// <summary>
		/// The native side receives a function pointer for any delegate passed in. The caller must
		/// keep that delegate referenced for as long as native code may invoke it, or the garbage
		/// collector can reclaim it.
		/// </summary>
		public delegate void m3xTxCB(UInt32 byte_count, UInt32 file_size);
	}
}
