/*
 * Callback that asks a question with a title and details and returns a yes or no answer.
 */
namespace BaseMasterData.Shared.Core.License
{
    public delegate MessageResult MessageQuestionDelegate(string message, string title, string details);
}
