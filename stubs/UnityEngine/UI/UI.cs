// Stand-in for the Unity engine: the UI components that the game's scripts use.
namespace UnityEngine.UI {
	public class Text : Component {
		string shown;

		public string text {
			get { return shown; }
			set {
				if (value != shown)
					Engine.Log(name + " text " + value.Replace("\n", " / "));
				shown = value;
			}
		}
	}

	public class Image : Component {
		Sprite shown;

		public Sprite sprite {
			get { return shown; }
			set { shown = SpriteRenderer.Show(this, shown, value); }
		}
	}
}
