/*
 * Contract with one method that maps a request string to an answer string.
 */
namespace FebUtil.FibService
{
    public interface IFibProtocol
    {
        string Answer(string request);
    }
}
