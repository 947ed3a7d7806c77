/*
 * Adds to ProtocolBody an empty onUse override and five private delegate types that mirror its
 * construct, load, pack, unpack and visualize signatures.
 */
using tsf4g_tdr_csharp;

namespace Protocol
{
	public partial class ProtocolBody : WTdrObject
	{
		protected override void onUse()
		{
		}

		/// <summary>
		/// Each delegate takes the target ProtocolBody as its first argument, so one delegate can
		/// serve any instance.
		/// </summary>
		private delegate tsf4g_tdr_csharp.TdrError.ErrorType DelegateConstruct(ProtocolBody obj);
		private delegate tsf4g_tdr_csharp.TdrError.ErrorType DelegateLoad(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer);
		private delegate tsf4g_tdr_csharp.TdrError.ErrorType DelegatePack(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrWriteBuf destBuf, uint cutVer);
		private delegate tsf4g_tdr_csharp.TdrError.ErrorType DelegateUnpack(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrReadBuf srcBuf, uint cutVer);
		private delegate tsf4g_tdr_csharp.TdrError.ErrorType DelegateVisualize(ProtocolBody obj, ref tsf4g_tdr_csharp.TdrVisualBuf destBuf, int indent, char separator);
	}
}
