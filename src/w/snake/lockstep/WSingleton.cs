/*
 * Base for explicitly managed singletons. Create destroys any existing instance, makes a new one
 * and calls OnCreated. Destroy calls OnDestroy and clears the instance, so Inst is null before
 * Create and after Destroy. DoUpdate and LateUpdate forward to virtual hooks that subclasses
 * override.
 */
namespace w.snake.lockstep {
  public abstract class WSingleton<T> where T:WSingleton<T>,new() {
    private static T _inst = null;

    protected WSingleton(){} // protected ctor
    static WSingleton() {}

    public static T Inst { get { return _inst; } }

    public static void Create() {
      Destroy();
      _inst = new T();
      _inst.OnCreated();
    }
    public static void Destroy() {
      if(_inst != null) {
        _inst.OnDestroy();
        _inst = null;
      }
    }

    public void DoUpdate(float dt) {
      OnUpdate(dt);
    }

    public void LateUpdate(float dt) {
      OnLateUpdate(dt);
    }

    protected virtual void OnCreated() {}
    protected virtual void OnDestroy() {}
    protected virtual void OnUpdate(float dt) {}
    protected virtual void OnLateUpdate(float dt) {}
  }
}
