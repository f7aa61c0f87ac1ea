// Stand-in for Unity's UnityEngine.SceneManagement, which gr15_event.cs names in a using and does not call. Not Unity.
namespace UnityEngine.SceneManagement
{
    /// <summary>
    /// Empty here, unlike Unity's SceneManager, which has members such as LoadScene and
    /// GetActiveScene.
    /// </summary>
    public static class SceneManager { }
}
