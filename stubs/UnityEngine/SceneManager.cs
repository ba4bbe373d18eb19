// Stand-in for Unity's SceneManager: loading a scene destroys every GameObject not marked
// DontDestroyOnLoad; laying out the new scene is the host's part.
namespace UnityEngine.SceneManagement
{
    public static class SceneManager
    {
        static Scene active;

        public static void LoadScene(string sceneName)
        {
            foreach (GameObject go in Frames.Objects.ToArray())
            {
                if (!go.keep)
                {
                    Object.Destroy(go);
                }
            }
            active = new Scene { name = sceneName };
        }

        public static Scene GetActiveScene()
        {
            return active;
        }
    }
}
