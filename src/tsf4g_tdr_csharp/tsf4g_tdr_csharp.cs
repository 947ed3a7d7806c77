/*
 * Contracts for writing a value into a byte buffer and reading it back, each returning a
 * TdrError.ErrorType.
 */
namespace tsf4g_tdr_csharp
{
	public interface IPackable
	{
		TdrError.ErrorType pack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
	}

	public interface IUnpackable
	{
		TdrError.ErrorType unpack(ref byte[] buffer, int size, ref int usedSize, uint cutVer);
	}
}
