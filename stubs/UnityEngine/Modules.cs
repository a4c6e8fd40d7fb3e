// A stand-in for Unity's UI, event and scene modules.

namespace UnityEngine.UI
{
    public class Slider : MonoBehaviour
    {
        public float value;
    }
}

namespace UnityEngine.EventSystems
{
    public class PointerEventData;

    public interface IPointerEnterHandler
    {
        void OnPointerEnter(PointerEventData eventData);
    }

    public interface IPointerExitHandler
    {
        void OnPointerExit(PointerEventData eventData);
    }
}

namespace UnityEngine.SceneManagement
{
    public record struct Scene(int buildIndex, string name);

    public static class SceneManager
    {
        public static string[] scenes = [];
        static int active;

        public static Scene GetActiveScene() => new(active, scenes[active]);

        /// <summary>
        /// Loading happens at once here and removes all unkept objects, whereas Unity finishes a
        /// LoadScene in the next frame.
        /// </summary>
        public static void LoadScene(int sceneBuildIndex)
        {
            active = sceneBuildIndex;
            GameObject.scene.RemoveAll(g => !Object.kept.Contains(g));
        }

        public static void LoadScene(string sceneName) => LoadScene(Array.IndexOf(scenes, sceneName));
    }
}
