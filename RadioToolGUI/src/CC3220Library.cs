/*
 * Declares the same static radio calls, with identical signatures, against CC3220Lib.dll, so
 * callers can switch libraries without changing arguments. The DLL is resolved by name on the
 * first call, and every method returns the native int status. Result arrays are marshaled in and
 * out and must be allocated before the call.
 */
namespace RadioToolGUI { 
	using System;
	using System.Runtime.InteropServices;

	internal class CC3220Library {
		/// <summary>
		/// The port number is marshaled as a single unsigned byte and the baud rate as an unsigned
		/// 64-bit integer, using the cdecl convention.
		/// </summary>
		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioToolOpen([MarshalAs(UnmanagedType.U1)] byte comPort, [MarshalAs(UnmanagedType.U8)] UInt64 baudRate);

		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioToolClose();

		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioStartTX(RadioTxMode_e eTxMode, SByte ePowerLevel_Tone, byte eChannel, RateIndex_e eRate, byte ePreamble, RadioDataPattern_e eDataPattern, UInt16 eSize, UInt32 eDelay, UInt32 eAmount, byte eOverrideCCA, RadioCCAThreshold_e eCCAThreshold, byte eEnableACKs, [In, Out] byte[] epDstMac);

		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioStopTX(RadioTxMode_e eTxMode);

		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioStartRX(byte eChannel);

		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioStopRX();

		/// <summary>
		/// The stats buffer is copied back after the call, so its length must cover whatever the
		/// native side writes.
		/// </summary>
		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioGetStats([In, Out] byte[] stats);

		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioGetMacAddr([In, Out] byte[] pMacAddress);

		[DllImport("CC3220Lib.dll", CallingConvention=CallingConvention.Cdecl)]
		internal extern static int RadioGetDeviceVersion([In, Out] byte[] pDevVersion, [In, Out] ref UInt16 pHDLength, [In, Out] byte[] pHDVersion);
	}
}
