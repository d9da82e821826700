using UnityEngine;

namespace ScreenFaderComponents.Actions
{
    /// <summary>
    /// Loads a level, named by its first argument; queued as an action it loads the level it was
    /// made with.
    /// </summary>
    public class LoadLevelAction : IAction, IParametrizedAction
    {
        private readonly string levelName;

        public LoadLevelAction(string levelName)
        {
            this.levelName = levelName;
        }

        public bool Completed { get; set; }

        public void Execute()
        {
            Execute(levelName);
        }

        public void Execute(params object[] args)
        {
            Application.LoadLevel((string)args[0]);
            Completed = true;
        }
    }
}
