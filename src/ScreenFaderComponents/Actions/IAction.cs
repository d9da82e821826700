/*
 * Contracts for actions that run once and report completion, one with arguments and one without.
 */
namespace ScreenFaderComponents.Actions
{
    public interface IAction
    {
        void Execute();
        bool Completed { get; set; }
    }
    
    public interface IParametrizedAction
    {
        void Execute(params object[] args);
        bool Completed { get; set; }
    }
}
