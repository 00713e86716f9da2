/*
 * Declares an empty interface, so implementing it requires no members.
 */
namespace mitevex.game
{
	public interface IDataRepository
	{
	}
}
