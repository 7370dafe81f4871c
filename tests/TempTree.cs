using System;
using System.IO;

/// <summary>
/// A directory tree made for one test: root/a, root/b, and deleted afterwards.
/// </summary>
public class TempTree : IDisposable
{
    public readonly string Root = Path.Combine(Path.GetTempPath(), "ftv-" + Guid.NewGuid().ToString("N"));

    public TempTree()
    {
        Directory.CreateDirectory(Path.Combine(Root, "a", "inner"));
        Directory.CreateDirectory(Path.Combine(Root, "b"));
    }

    public void Dispose()
    {
        Directory.Delete(Root, true);
    }
}
