/*
 * Describes one local entry by name, type, folder path and LastUpdateed, all as strings.
 */
namespace Dravonix.Models.Masters
{
    public class LocalFileDetails
    {
        public string Name { get; set; }
        public string Type { get; set; }
        public string FolderPath { get; set; }
        public string LastUpdateed { get; set; }
    }
}
