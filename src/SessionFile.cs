/*
 * Loads and saves an AppSession as JSON through Newtonsoft.Json; Save indents the text and
 * overwrites any file already at the path.
 */
using System.IO;
using Newtonsoft.Json;

namespace Obsalin.Obsalin.Helpers
{
    public static class SessionFile
    {
        public static AppSession Load(string path)
        {
            return JsonConvert.DeserializeObject<AppSession>(File.ReadAllText(path));
        }

        public static void Save(AppSession session, string path)
        {
            File.WriteAllText(path, JsonConvert.SerializeObject(session, Formatting.Indented));
        }
    }
}
