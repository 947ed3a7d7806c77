// Stands in for the Unity engine (UnityEngine): Android Java bridge (AndroidJavaObject/Class answering defaults), immediate-mode
// GUI (GUI/GUILayout/GUIStyle/GUISkin/GUIContent: nothing drawn; a line typed on the keyboard goes to the GUI.TextField drawn
// first and its Return presses the GUI.Button drawn next), TouchScreenKeyboard, JsonUtility, Ping.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;

namespace UnityEngine
{
    /// <summary>No Java VM: every call does nothing and every query answers the type's default.</summary>
    public class AndroidJavaObject : IDisposable
    {
        readonly string m_ClassName;
        public AndroidJavaObject(string className, params object[] args) { m_ClassName = className; }
        internal AndroidJavaObject() { m_ClassName = "java.lang.Object"; }
        static T Default<T>()
        {
            // Unity returns what the Java method gives, null included; here a string query gives
            // "" and an object or class query a new placeholder, never null.
            if (typeof(T) == typeof(string)) return (T)(object)"";
            if (typeof(T) == typeof(AndroidJavaObject)) return (T)(object)new AndroidJavaObject();
            if (typeof(T) == typeof(AndroidJavaClass)) return (T)(object)new AndroidJavaClass("java.lang.Object");
            return default(T);
        }
        public void Call(string methodName, params object[] args) { }
        public T Call<T>(string methodName, params object[] args) { return Default<T>(); }
        public void CallStatic(string methodName, params object[] args) { }
        public T CallStatic<T>(string methodName, params object[] args) { return Default<T>(); }
        public T Get<T>(string fieldName) { return Default<T>(); }
        public void Set<T>(string fieldName, T val) { }
        public T GetStatic<T>(string fieldName) { return Default<T>(); }
        public void SetStatic<T>(string fieldName, T val) { }
        public IntPtr GetRawObject() { return IntPtr.Zero; }
        public IntPtr GetRawClass() { return IntPtr.Zero; }
        public void Dispose() { }
        public override string ToString() { return m_ClassName; }
    }
    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
    public class AndroidJavaProxy
    {
        public readonly string javaInterface;
        public AndroidJavaProxy(string javaInterface) { this.javaInterface = javaInterface; }
        public virtual AndroidJavaObject Invoke(string methodName, object[] args) { return null; }
    }
    public struct jvalue { public bool z; public byte b; public char c; public short s; public int i; public long j; public float f; public double d; public IntPtr l; }
    public static class AndroidJNI
    {
        public static int AttachCurrentThread() { return 0; }
        public static int DetachCurrentThread() { return 0; }
        public static IntPtr FindClass(string name) { return IntPtr.Zero; }
    }
    public static class AndroidJNIHelper
    {
        public static bool debug { get; set; }
        public static IntPtr GetMethodID(IntPtr javaClass, string methodName, string signature) { return IntPtr.Zero; }
        public static jvalue[] CreateJNIArgArray(object[] args) { return new jvalue[args.Length]; }
    }

    public enum TouchScreenKeyboardType { Default, ASCIICapable, NumbersAndPunctuation, URL, NumberPad, PhonePad, NamePhonePad, EmailAddress, NintendoNetworkAccount, Social, Search }
    public class TouchScreenKeyboard
    {
        public static bool isSupported { get { return false; } }
        public static bool visible { get { return false; } }
        public static bool hideInput { get; set; }
        public static Rect area { get { return new Rect(); } }
        public string text { get; set; } = "";
        public bool active { get; set; }
        /// <summary>
        /// Unity reports false until the user closes the keyboard; here a keyboard is done from the
        /// moment Open returns, never canceled, and its text stays what was passed in.
        /// </summary>
        public bool done { get { return true; } }
        public bool wasCanceled { get { return false; } }
        public static TouchScreenKeyboard Open(string text) { return new TouchScreenKeyboard { text = text }; }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection, bool multiline) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection, bool multiline, bool secure) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection, bool multiline, bool secure, bool alert) { return Open(text); }
        public static TouchScreenKeyboard Open(string text, TouchScreenKeyboardType type, bool autocorrection, bool multiline, bool secure, bool alert, string textPlaceholder) { return Open(text); }
    }

    public sealed class Ping
    {
        public Ping(string address) { ip = address; }
        /// <summary>
        /// Unity finishes a ping later and gives the round trip in milliseconds; here it is done at
        /// once with time 0.
        /// </summary>
        public bool isDone { get { return true; } }
        public int time { get { return 0; } }
        public string ip { get; private set; }
        public void DestroyPing() { }
    }

    public static class JsonUtility
    {
        public static string ToJson(object obj) { return ToJson(obj, false); }
        public static string ToJson(object obj, bool prettyPrint)
        {
            if (obj == null) return "";
            // Unity writes serializable fields only, never properties; System.Text.Json here also
            // writes public properties and skips private fields.
            return System.Text.Json.JsonSerializer.Serialize(obj, obj.GetType(), new System.Text.Json.JsonSerializerOptions { IncludeFields = true, WriteIndented = prettyPrint });
        }
        public static T FromJson<T>(string json) { return (T)FromJson(json, typeof(T)); }
        public static object FromJson(string json, Type type)
        {
            return System.Text.Json.JsonSerializer.Deserialize(json, type, new System.Text.Json.JsonSerializerOptions { IncludeFields = true });
        }
        public static void FromJsonOverwrite(string json, object objectToOverwrite)
        {
            object o = FromJson(json, objectToOverwrite.GetType());
            // Unity leaves fields that are missing from the JSON untouched; here every public
            // field is replaced, so a missing one becomes its default.
            foreach (System.Reflection.FieldInfo f in objectToOverwrite.GetType().GetFields()) f.SetValue(objectToOverwrite, f.GetValue(o));
        }
    }

    // ---------- immediate-mode GUI: nothing is drawn, no button is ever pressed ----------
    public enum ScaleMode { StretchToFill, ScaleAndCrop, ScaleToFit }
    public enum ImagePosition { ImageLeft, ImageAbove, ImageOnly, TextOnly }
    public enum TextClipping { Overflow, Clip }
    public class GUIContent
    {
        public string text { get; set; } = "";
        public Texture image { get; set; }
        public string tooltip { get; set; } = "";
        public static GUIContent none { get { return new GUIContent(); } }
        public GUIContent() { }
        public GUIContent(string text) { this.text = text; }
        public GUIContent(Texture image) { this.image = image; }
        public GUIContent(string text, Texture image) { this.text = text; this.image = image; }
        public GUIContent(string text, string tooltip) { this.text = text; this.tooltip = tooltip; }
    }
    public class GUIStyleState { public Color textColor { get; set; } = Color.black; public Texture2D background { get; set; } }
    public class GUIStyle
    {
        public GUIStyle() { }
        /// <summary>
        /// Unity copies the whole style; only these four settings carry over here.
        /// </summary>
        public GUIStyle(GUIStyle other) { if (other != null) { fontSize = other.fontSize; alignment = other.alignment; fontStyle = other.fontStyle; wordWrap = other.wordWrap; } }
        public static GUIStyle none { get { return new GUIStyle(); } }
        public string name { get; set; } = "";
        public GUIStyleState normal { get; set; } = new GUIStyleState();
        public GUIStyleState hover { get; set; } = new GUIStyleState();
        public GUIStyleState active { get; set; } = new GUIStyleState();
        public GUIStyleState focused { get; set; } = new GUIStyleState();
        public GUIStyleState onNormal { get; set; } = new GUIStyleState();
        public int fontSize { get; set; }
        public Font font { get; set; }
        public FontStyle fontStyle { get; set; }
        public TextAnchor alignment { get; set; }
        public bool wordWrap { get; set; }
        public bool richText { get; set; }
        public bool stretchWidth { get; set; }
        public bool stretchHeight { get; set; }
        public float fixedWidth { get; set; }
        public float fixedHeight { get; set; }
        public TextClipping clipping { get; set; }
        public RectOffset padding { get; set; }
        public RectOffset margin { get; set; }
        public RectOffset border { get; set; }
        public float lineHeight { get { return fontSize > 0 ? fontSize : 14; } }
        /// <summary>
        /// A rough width of half a line height per character: 10 characters at fontSize 0 give 10 ×
        /// 14 × 0.5 = 70.
        /// </summary>
        public Vector2 CalcSize(GUIContent content) { return new Vector2((content.text ?? "").Length * lineHeight * 0.5f, lineHeight); }
        public float CalcHeight(GUIContent content, float width) { return lineHeight; }
        public static implicit operator GUIStyle(string str) { return new GUIStyle { name = str }; }
    }
    public sealed class GUISkin : ScriptableObject
    {
        public Font font { get; set; }
        public GUIStyle box { get; set; } = new GUIStyle();
        public GUIStyle label { get; set; } = new GUIStyle();
        public GUIStyle textField { get; set; } = new GUIStyle();
        public GUIStyle textArea { get; set; } = new GUIStyle();
        public GUIStyle button { get; set; } = new GUIStyle();
        public GUIStyle toggle { get; set; } = new GUIStyle();
        public GUIStyle window { get; set; } = new GUIStyle();
        public GUIStyle horizontalSlider { get; set; } = new GUIStyle();
        public GUIStyle horizontalSliderThumb { get; set; } = new GUIStyle();
        public GUIStyle verticalSlider { get; set; } = new GUIStyle();
        public GUIStyle verticalSliderThumb { get; set; } = new GUIStyle();
        public GUIStyle horizontalScrollbar { get; set; } = new GUIStyle();
        public GUIStyle verticalScrollbar { get; set; } = new GUIStyle();
        public GUIStyle scrollView { get; set; } = new GUIStyle();
        public GUIStyle GetStyle(string styleName) { return new GUIStyle { name = styleName }; }
    }
    public sealed class GUILayoutOption { }
    public static class GUI
    {
        public delegate void WindowFunction(int id);
        public static GUISkin skin { get; set; } = new GUISkin();
        public static Color color { get; set; } = Color.white;
        public static Color backgroundColor { get; set; } = Color.white;
        public static Color contentColor { get; set; } = Color.white;
        public static bool enabled { get; set; } = true;
        public static bool changed { get; set; }
        public static int depth { get; set; }
        public static Matrix4x4 matrix { get; set; } = Matrix4x4.identity;
        public static string tooltip { get; set; } = "";
        public static void Label(Rect position, string text) { }
        public static void Label(Rect position, string text, GUIStyle style) { }
        public static void Label(Rect position, GUIContent content) { }
        public static void Label(Rect position, GUIContent content, GUIStyle style) { }
        public static void Label(Rect position, Texture image) { }
        public static void Box(Rect position, string text) { }
        public static void Box(Rect position, string text, GUIStyle style) { }
        public static void Box(Rect position, GUIContent content) { }
        public static void Box(Rect position, Texture image) { }
        /// <summary>
        /// Unity returns true when the button is clicked; here it is true only for the first button
        /// drawn after a text field took a typed line in this pass.
        /// </summary>
        public static bool Button(Rect position, string text) { return Pressed(); }
        public static bool Button(Rect position, string text, GUIStyle style) { return Pressed(); }
        public static bool Button(Rect position, GUIContent content) { return Pressed(); }
        public static bool Button(Rect position, GUIContent content, GUIStyle style) { return Pressed(); }
        public static bool Button(Rect position, Texture image) { return Pressed(); }
        public static bool Button(Rect position, Texture image, GUIStyle style) { return Pressed(); }
        public static bool RepeatButton(Rect position, string text) { return false; }
        public static bool Toggle(Rect position, bool value, string text) { return value; }
        public static bool Toggle(Rect position, bool value, string text, GUIStyle style) { return value; }
        public static bool Toggle(Rect position, bool value, GUIContent content) { return value; }
        public static string TextField(Rect position, string text) { return Typed(text, 0); }
        public static string TextField(Rect position, string text, int maxLength) { return Typed(text, maxLength); }
        public static string TextField(Rect position, string text, GUIStyle style) { return Typed(text, 0); }
        public static string TextField(Rect position, string text, int maxLength, GUIStyle style) { return Typed(text, maxLength); }
        public static string TextArea(Rect position, string text) { return text; }
        public static string TextArea(Rect position, string text, GUIStyle style) { return text; }
        public static string PasswordField(Rect position, string password, char maskChar) { return password; }
        public static float HorizontalSlider(Rect position, float value, float leftValue, float rightValue) { return value; }
        public static float VerticalSlider(Rect position, float value, float topValue, float bottomValue) { return value; }
        public static int Toolbar(Rect position, int selected, string[] texts) { return selected; }
        public static int SelectionGrid(Rect position, int selected, string[] texts, int xCount) { return selected; }
        public static void DrawTexture(Rect position, Texture image) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode) { }
        public static void DrawTexture(Rect position, Texture image, ScaleMode scaleMode, bool alphaBlend) { }
        public static void DrawTextureWithTexCoords(Rect position, Texture image, Rect texCoords) { }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect) { return scrollPosition; }
        public static Vector2 BeginScrollView(Rect position, Vector2 scrollPosition, Rect viewRect, bool alwaysShowHorizontal, bool alwaysShowVertical) { return scrollPosition; }
        public static void EndScrollView() { }
        public static void EndScrollView(bool handleScrollWheel) { }
        public static void BeginGroup(Rect position) { }
        public static void BeginGroup(Rect position, GUIStyle style) { }
        public static void EndGroup() { }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text) { return clientRect; }
        public static Rect Window(int id, Rect clientRect, WindowFunction func, string text, GUIStyle style) { return clientRect; }
        public static void DragWindow() { }
        public static void DragWindow(Rect position) { }
        public static void FocusControl(string name) { }
        public static void SetNextControlName(string name) { }
        public static string GetNameOfFocusedControl() { return ""; }

        // The keyboard: a typed line (EngineLoop.TypeLine) waits for an OnGUI pass that draws a text field; the first one
        // drawn has the focus and takes it, and the Return ending the line presses the button drawn next.
        internal static readonly ConcurrentQueue<string> s_Typed = new ConcurrentQueue<string>();
        static string s_Line;
        static bool s_Return;
        internal static void BeginPass()
        {
            // A Return that no button picked up in the previous pass is dropped here.
            if (s_Line == null) s_Typed.TryDequeue(out s_Line);
            s_Return = false;
        }
        static string Typed(string text, int maxLength)
        {
            if (s_Line == null) return text;
            text += s_Line;
            s_Line = null;
            s_Return = true;
            return maxLength > 0 && text.Length > maxLength ? text.Substring(0, maxLength) : text;
        }
        static bool Pressed()
        {
            bool pressed = s_Return;
            s_Return = false;
            return pressed;
        }
    }
    public static class GUILayout
    {
        public static GUILayoutOption Width(float width) { return new GUILayoutOption(); }
        public static GUILayoutOption Height(float height) { return new GUILayoutOption(); }
        public static GUILayoutOption MinWidth(float w) { return new GUILayoutOption(); }
        public static GUILayoutOption MinHeight(float h) { return new GUILayoutOption(); }
        public static GUILayoutOption MaxWidth(float w) { return new GUILayoutOption(); }
        public static GUILayoutOption MaxHeight(float h) { return new GUILayoutOption(); }
        public static GUILayoutOption ExpandWidth(bool expand) { return new GUILayoutOption(); }
        public static GUILayoutOption ExpandHeight(bool expand) { return new GUILayoutOption(); }
        public static void Label(string text, params GUILayoutOption[] options) { }
        public static void Label(string text, GUIStyle style, params GUILayoutOption[] options) { }
        public static void Label(Texture image, params GUILayoutOption[] options) { }
        public static void Box(string text, params GUILayoutOption[] options) { }
        public static void Box(string text, GUIStyle style, params GUILayoutOption[] options) { }
        /// <summary>
        /// Unlike GUI.Button here, layout buttons are never pressed, and layout text fields never
        /// receive typed lines.
        /// </summary>
        public static bool Button(string text, params GUILayoutOption[] options) { return false; }
        public static bool Button(string text, GUIStyle style, params GUILayoutOption[] options) { return false; }
        public static bool Button(Texture image, params GUILayoutOption[] options) { return false; }
        public static bool RepeatButton(string text, params GUILayoutOption[] options) { return false; }
        public static bool Toggle(bool value, string text, params GUILayoutOption[] options) { return value; }
        public static bool Toggle(bool value, string text, GUIStyle style, params GUILayoutOption[] options) { return value; }
        public static string TextField(string text, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, int maxLength, params GUILayoutOption[] options) { return text; }
        public static string TextField(string text, GUIStyle style, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, params GUILayoutOption[] options) { return text; }
        public static string TextArea(string text, GUIStyle style, params GUILayoutOption[] options) { return text; }
        public static float HorizontalSlider(float value, float leftValue, float rightValue, params GUILayoutOption[] options) { return value; }
        public static int Toolbar(int selected, string[] texts, params GUILayoutOption[] options) { return selected; }
        public static int SelectionGrid(int selected, string[] texts, int xCount, params GUILayoutOption[] options) { return selected; }
        public static void Space(float pixels) { }
        public static void FlexibleSpace() { }
        public static void BeginHorizontal(params GUILayoutOption[] options) { }
        public static void BeginHorizontal(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndHorizontal() { }
        public static void BeginVertical(params GUILayoutOption[] options) { }
        public static void BeginVertical(GUIStyle style, params GUILayoutOption[] options) { }
        public static void EndVertical() { }
        public static void BeginArea(Rect screenRect) { }
        public static void BeginArea(Rect screenRect, GUIStyle style) { }
        public static void EndArea() { }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, GUIStyle style, params GUILayoutOption[] options) { return scrollPosition; }
        public static Vector2 BeginScrollView(Vector2 scrollPosition, bool alwaysShowHorizontal, bool alwaysShowVertical, params GUILayoutOption[] options) { return scrollPosition; }
        public static void EndScrollView() { }
        public static Rect Window(int id, Rect screenRect, GUI.WindowFunction func, string text, params GUILayoutOption[] options) { return screenRect; }
    }
    public static class GUIUtility
    {
        public static int hotControl { get; set; }
        public static int keyboardControl { get; set; }
        public static string systemCopyBuffer { get; set; } = "";
        public static Vector2 GUIToScreenPoint(Vector2 p) { return p; }
        public static Vector2 ScreenToGUIPoint(Vector2 p) { return p; }
        public static void ScaleAroundPivot(Vector2 scale, Vector2 pivotPoint) { }
        public static void RotateAroundPivot(float angle, Vector2 pivotPoint) { }
    }
}
