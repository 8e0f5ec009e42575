// Stand-in for the Unity engine; a bundle is a text file that names one asset a line.
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public class Object
    {
        public string name;
    }

    public class MonoBehaviour : Object
    {
    }

    public class AudioClip : Object
    {
    }

    public class AssetBundle : Object
    {
        private string[] assetNames;

        public static AssetBundle LoadFromFile(string path)
        {
            return File.Exists(path) ? new AssetBundle { assetNames = File.ReadAllLines(path) } : null;
        }

        public T[] LoadAllAssets<T>() where T : Object, new()
        {
            return assetNames.Select(assetName => new T { name = assetName }).ToArray();
        }
    }
}
