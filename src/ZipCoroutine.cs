/*
 * Extracts a zip archive on a background thread while a Unity coroutine waits for it, exposing
 * IsDone and a byte-based Progress. Every entry's path is checked to stay inside the output
 * directory before anything is written. Any exception ends the extraction, raises ExceptionHandler
 * and still marks the work done.
 */
using System;
using System.IO;
using System.Threading;
using Ionic.Zip;
using System.Collections;

public class ZipCoroutine
{
    private bool isDone;
    private float progress;
    private string zipFile;
    private string outDir;

    private long totalSize;
    private long processedSize;

    public event Action ExceptionHandler;

    public bool IsDone
    {
        get { return isDone; }
    }

    public float Progress
    {
        get { return progress; }
    }

    public IEnumerator Start(string zipFilePath, string outPutDir)
    {
        zipFile = zipFilePath;
        outDir = outPutDir;
        isDone = false;

        // Start must run as a coroutine; it yields each frame until the worker thread sets isDone,
        // and from here the worker writes isDone, progress and the size counters.
        Thread thread = new Thread(Extract);
        thread.Start();
        while (!isDone)
        {
            yield return null;
        }
    }

    private void Extract()
    {
        try
        {
            using (ZipFile zip = ZipFile.Read(zipFile))
            {
                zip.ExtractProgress += ExtractProgressSingle;

                foreach (ZipEntry entry in zip)
                {
                    // An entry like "../x" makes EnsureInsideOutDir throw in this first pass, so
                    // the archive is rejected before any file is written.
                    EnsureInsideOutDir(entry);
                    totalSize += entry.UncompressedSize;
                }

                foreach (ZipEntry entry in zip)
                {
                    entry.Extract(outDir, ExtractExistingFileAction.OverwriteSilently);
                }
            }
        }
        catch (Exception)
        {
            if (ExceptionHandler != null)
            {
                // Runs on the extraction thread, not the main thread.
                ExceptionHandler();
            }
        }
        finally
        {
            isDone = true;
        }
    }

    private void ExtractAll()
    {
        using (ZipFile zip = ZipFile.Read(zipFile))
        {
            foreach (ZipEntry entry in zip)
            {
                EnsureInsideOutDir(entry);
            }
            zip.ExtractProgress += ExtractProgressAll;
            zip.ExtractAll(outDir, ExtractExistingFileAction.OverwriteSilently);
        }
    }

    private void EnsureInsideOutDir(ZipEntry entry)
    {
        // The trailing separator stops a sibling from passing the prefix test: with root
        // "/data/out/", an entry "../out2/a" resolves to "/data/out2/a", which fails StartsWith.
        string root = Path.GetFullPath(string.IsNullOrEmpty(outDir) ? "." : outDir);
        if (!root.EndsWith(Path.DirectorySeparatorChar.ToString()))
        {
            root += Path.DirectorySeparatorChar;
        }
        string target = Path.GetFullPath(Path.Combine(root, entry.FileName));
        if (!target.StartsWith(root, StringComparison.Ordinal))
        {
            throw new IOException("Zip entry is outside the output directory: " + entry.FileName);
        }
    }

    private void ExtractProgressSingle(object sender, ExtractProgressEventArgs e)
    {
        if (e.EventType == ZipProgressEventType.Extracting_EntryBytesWritten)
        {
            // Example: totalSize 1000, processedSize 400 and 100 bytes written of the current
            // entry give progress 0.5.
            progress = (float)(processedSize + e.BytesTransferred) / totalSize;
        }
        else if (e.EventType == ZipProgressEventType.Extracting_AfterExtractEntry)
        {
            processedSize = processedSize + e.CurrentEntry.UncompressedSize;
            // isDone may be set here once every counted byte is written; the finally block sets it
            // again after the archive is closed.
            if (processedSize == totalSize)
            {
                isDone = true;
            }
        }
    }

    private void ExtractProgressAll(object sender, ExtractProgressEventArgs e)
    {
        if (e.EventType == ZipProgressEventType.Extracting_AfterExtractEntry)
        {
            // Here progress counts entries rather than bytes: 3 of 4 extracted gives 0.75.
            processedSize = e.EntriesExtracted;
            totalSize = e.EntriesTotal;
            progress = (float)processedSize / totalSize;
        }
        else if (e.EventType == ZipProgressEventType.Extracting_AfterExtractAll)
        {
            isDone = true;
        }
    }
}
