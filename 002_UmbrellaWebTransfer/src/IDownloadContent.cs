/*
 * Gives the file-system entry, a file or a directory, that a download produced.
 */
using System.IO;

namespace Umbrella.Web.Transfer
{
    public interface IDownloadContent
    {
        FileSystemInfo Info { get; }
    }
}
