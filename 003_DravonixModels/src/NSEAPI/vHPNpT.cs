/*
 * Shapes for file listing and download: a request names a type, folder, file and segment, and a
 * response returns codes, raw file bytes and a list of entries.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.NSEAPI
{
    public class NSEExtranetRequest
    {
        public string RequestType { get; set; }
        public string FolderPath { get; set; }
        public string FileName { get; set; }
        public string Segment { get; set; }
    }

    public class NSEExtranetResponseData
    {
        public string name { get; set; }
        public string type { get; set; }
        public string folderPath { get; set; }
        public DateTime? lastUpdated { get; set; }
    }

    public class NSEExtranetResponse
    {
        public List<string> reponseCode { get; set; }
        public string FileName { get; set; }
        public byte[] FileDetail { get; set; }
        public string responseDesc { get; set; }
        public DateTime? timestamp { get; set; }
        public string version { get; set; }
        public List<NSEExtranetResponseData> data { get; set; }
    }

    /// <summary>
    /// Nodes link up through ParentNodes and down through ChiledNodes, so the graph has cycles, and
    /// a walk that follows both links needs a visited check to end. NodeObject is typed object and
    /// must be cast by its reader.
    /// </summary>
    public class ExtranetFileSystem
    {
        public string FileName { get; set; }
        public string FileType { get; set; }
        public string FolderPath { get; set; }
        public DateTime? LastUpdated { get; set; }
        public ExtranetFileSystem ParentNodes { get; set; }
        public List<ExtranetFileSystem> ChiledNodes { get; set; }
        public object NodeObject { get; set; }
    }
}
