// Stand-in for Unity, which is not rebuilt: only what the script and the example call.
namespace UnityEngine;

public enum KeyCode { W, Q, E, R, A, S, D, Z, X }

public static class Input
{
    public static HashSet<KeyCode> held = new(), down = new();

    public static bool GetKey(KeyCode key) => held.Contains(key);

    public static bool GetKeyDown(KeyCode key) => down.Contains(key);
}

public struct AnimatorStateInfo
{
    public string name;
    public float normalizedTime;

    public bool IsName(string name) => this.name == name;
}

public class Animator
{
    public int parameter;
    public AnimatorStateInfo state, previous;
    public bool transition;

    public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layer) => transition ? previous : state;

    public bool IsInTransition(int layer) => transition;

    /// <summary>
    /// Ignores the name, unlike Unity, which sets only the parameter of that name.
    /// </summary>
    public void SetInteger(string name, int value) => parameter = value;
}

public class MonoBehaviour
{
    public object component;

    public T GetComponent<T>() where T : class => component as T;
}
