// Stand-in for Unity and TextMesh Pro, which can't run here: only the members that src/ calls.
using System;
using System.IO;

namespace UnityEngine
{
    public class SerializeField : Attribute
    {
    }

    public struct Vector3
    {
        public float z;
    }

    public struct Quaternion
    {
        /// <summary>
        /// This is a plain stored field, so nothing is converted, whereas Unity computes euler
        /// angles from the quaternion.
        /// </summary>
        public Vector3 eulerAngles;
        public static Quaternion identity => default;
    }

    public class Transform
    {
        public Quaternion rotation;
        public Vector3 eulerAngles => rotation.eulerAngles;
    }

    public class MonoBehaviour
    {
        public Transform transform = new Transform();
    }

    public class TextAsset
    {
        public string text;
    }

    public static class Resources
    {
        public static object Load(string path)
        {
            string file = Path.Combine(AppContext.BaseDirectory, "Resources", path + ".txt");
            return File.Exists(file) ? new TextAsset { text = File.ReadAllText(file) } : null;
        }
    }

    public static class Debug
    {
        public static void Log(object message) => Console.WriteLine(message);
    }

    public static class Mathf
    {
        public static float Pow(float f, float p) => (float)Math.Pow(f, p);
    }
}

namespace UnityEngine.UI
{
}

namespace TMPro
{
    public class TMP_Text
    {
        public string text;
    }

    public class TMP_InputField
    {
        public string text;
    }
}
