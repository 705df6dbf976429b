/*
 * Exposes static P/Invoke bindings to functions exported by a native DLL. Each call goes straight
 * to the native function and returns its int result. No state is kept on the managed side.
 */
using System.Runtime.InteropServices;


namespace Rational
{
	public class PureAPI
	{
		/// <summary>
		/// The relative DLL path is resolved on the first call, so a missing file fails then with
		/// DllNotFoundException.
		/// </summary>
		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int IsRunning ();

		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int DisableRecordingData ();

		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int StartRecordingData ();
		
		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int StopRecordingData ();
				
		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int ClearData ();
			
		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int IsRecordingData ();
		
		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int AddAnnotation (string s);
	
		/// <summary>
		/// Binds the same native entry point but takes a caller-owned, null-terminated byte pointer
		/// instead of a marshaled string. It needs an unsafe context.
		/// </summary>
		[DllImport("..\\PurifyPlus\\QProfNet.dll", EntryPoint = "AddAnnotation", CharSet = CharSet.Ansi)]
		public static extern unsafe int AddAnnotation (sbyte* s);
	
		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int SaveData ();
			
		[DllImport("..\\PurifyPlus\\QProfNet.dll")]
		public static extern int NewPhase ();
	}
}
