/*
 * NULL holds value zero, so an unset ErrorVarType defaults to it.
 */
namespace com.selmeren.client.nio.ingamecom
{
	public enum ErrorVarType
	{
		NULL,

		@string,
		lang
	}
}
