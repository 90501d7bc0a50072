// Stand-in for the terminal vendor's SharedMem (Windows named shared memory between the terminal
// server and its API): each name is a memory-mapped file in the temp folder.
using System;
using System.IO;
using System.IO.MemoryMappedFiles;

namespace API_Private
{
    public class SharedMem : IDisposable
    {
        /// <summary>
        /// Handle of the mapping; zero when the block could not be opened or created.
        /// </summary>
        public IntPtr fileHandle;
        /// <summary>
        /// Address of the block's first byte.
        /// </summary>
        public IntPtr Root;

        private MemoryMappedFile map;
        private MemoryMappedViewAccessor view;

        /// <param name="name">name of the block, shared by every process that uses it</param>
        /// <param name="open">true: open only a block that exists; false: create it</param>
        /// <param name="len">size in bytes</param>
        public SharedMem(string name, bool open, uint len)
        {
            string path = Path.Combine(Path.GetTempPath(), "ServerWiFi." + name);
            if (open && !File.Exists(path))
                return;
            try
            {
                map = MemoryMappedFile.CreateFromFile(path, FileMode.OpenOrCreate, null, len);
                view = map.CreateViewAccessor(0, len);
                fileHandle = map.SafeMemoryMappedFileHandle.DangerousGetHandle();
                Root = view.SafeMemoryMappedViewHandle.DangerousGetHandle();
            }
            catch (IOException)
            {
            }
        }

        public void Dispose()
        {
            if (view != null)
                view.Dispose();
            if (map != null)
                map.Dispose();
            fileHandle = IntPtr.Zero;
            Root = IntPtr.Zero;
        }
    }
}
