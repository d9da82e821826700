using System.Collections.Generic;
using ScreenFaderComponents.Actions;
using ScreenFaderComponents.Enumerators;
using UnityEngine;

/// <summary>
/// Darkens and clears the screen around a level change. FadeIn, LoadLevel and FadeOut queue their
/// steps, which run one after another, and the fader draws its own overlay.
/// </summary>
public class Fader : MonoBehaviour
{
    private static Fader instance;

    /// <summary>
    /// Made on first use and kept across level loads, so a fade goes on while the level changes.
    /// </summary>
    public static Fader Instance
    {
        get
        {
            if (instance == null)
            {
                var faderObject = new GameObject("Fader");
                DontDestroyOnLoad(faderObject);
                instance = faderObject.AddComponent<Fader>();
            }
            return instance;
        }
    }

    private readonly Queue<IAction> steps = new Queue<IAction>();

    /// <summary>
    /// How dark the overlay is, from 0 (clear) to 1 (dark).
    /// </summary>
    public float Alpha { get; set; }
    public FadeState State { get; set; } = FadeState.Stop;

    public Fader FadeIn(float seconds)
    {
        steps.Enqueue(new FadeAction(this, FadeDirection.In, seconds));
        return this;
    }

    public Fader LoadLevel(string levelName)
    {
        steps.Enqueue(new LoadLevelAction(levelName));
        return this;
    }

    public Fader FadeOut(float seconds)
    {
        steps.Enqueue(new FadeAction(this, FadeDirection.Out, seconds));
        return this;
    }

    private void Update()
    {
        if (steps.Count == 0)
            return;
        IAction step = steps.Peek();
        step.Execute();
        if (step.Completed)
            steps.Dequeue();
    }

    private void OnGUI()
    {
        if (State == FadeState.Stop || State == FadeState.OutEnd)
            return;
        GUI.color = new Color(0f, 0f, 0f, Alpha);
        GUI.DrawTexture(new Rect(0f, 0f, Screen.width, Screen.height), Texture2D.whiteTexture);
    }
}
