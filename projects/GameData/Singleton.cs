/// <summary>
/// One shared instance per type, made on first use. A MonoBehaviour (Globals) registers itself
/// through the setter instead, so that Singleton&lt;Globals&gt;.Instance is the scene's component.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T _mInstance;

    public static T Instance
    {
        get
        {
            if (_mInstance == null)
                _mInstance = new T();
            return _mInstance;
        }
        set { _mInstance = value; }
    }
}
