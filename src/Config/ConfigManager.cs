/*
 * Reads config.json from the application's base directory and turns it into a Config through
 * Json.NET. Each getStorage call rereads the file and returns a new object, so changes made to one
 * returned Config stay in memory only.
 */
using Newtonsoft.Json;
using System;
using System.IO;

namespace Config
{
    /// <summary>
    /// Reads the program's settings from config.json beside the executable.
    /// </summary>
    public class ConfigManager
    {
        public class Config
        {
            public string dbHost { get; set; }
            public string dbPort { get; set; }
            public string dbDatabase { get; set; }
            public string dbUser { get; set; }
            public string dbPwd { get; set; }
            public string foto { get; set; }
            public string imagem { get; set; }
            public int? obs_bloqueado { get; set; }
        }

        public static Config getStorage()
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "config.json");
            return JsonConvert.DeserializeObject<Config>(File.ReadAllText(path));
        }
    }
}
