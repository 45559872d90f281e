/*
 * Declares a single yes/no prompt that services receive so they can put a question to the user.
 */
namespace Sage.CRE300.AcctgInfrastructure.Interfaces
{
    public interface IMessagePresentation
    {
        bool AskQuestion(string questionText);
    }
}
