using ScreenFaderComponents.Enumerators;
using UnityEngine;

namespace ScreenFaderComponents.Actions
{
    /// <summary>
    /// Moves the fader's overlay from clear to dark (In) or from dark to clear (Out) over the given
    /// seconds, one frame each time it is executed.
    /// </summary>
    public class FadeAction : IAction
    {
        private readonly Fader fader;
        private readonly FadeDirection direction;
        private readonly float seconds;
        private float elapsed;

        public FadeAction(Fader fader, FadeDirection direction, float seconds)
        {
            this.fader = fader;
            this.direction = direction;
            this.seconds = seconds;
        }

        public bool Completed { get; set; }

        public void Execute()
        {
            elapsed += Time.deltaTime;
            float progress = elapsed + 0.0001f >= seconds ? 1f : elapsed / seconds;
            Completed = progress >= 1f;
            if (direction == FadeDirection.In)
            {
                fader.Alpha = progress;
                fader.State = Completed ? FadeState.InEnd : FadeState.In;
            }
            else
            {
                fader.Alpha = 1f - progress;
                fader.State = Completed ? FadeState.OutEnd : FadeState.Out;
            }
        }
    }
}
