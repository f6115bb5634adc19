// Stand-in for the game's file host: a path that names a JSON file in files/ (beside the program) answers
// with that file, and any path ending in .png, .gif or .mp3 with a tiny file of that kind (a 1x1 picture, a 1x1
// GIF, one silent MP3 frame).
using System;
using System.IO;

public static class Files
{
    static readonly byte[] _png =
    {
        0x89, 0x50, 0x4E, 0x47, 0x0D, 0x0A, 0x1A, 0x0A, 0x00, 0x00, 0x00, 0x0D, 0x49, 0x48, 0x44, 0x52,
        0x00, 0x00, 0x00, 0x01, 0x00, 0x00, 0x00, 0x01, 0x08, 0x06, 0x00, 0x00, 0x00, 0x1F, 0x15, 0xC4,
        0x89, 0x00, 0x00, 0x00, 0x0B, 0x49, 0x44, 0x41, 0x54, 0x78, 0x9C, 0x63, 0x60, 0x00, 0x02, 0x00,
        0x00, 0x05, 0x00, 0x01, 0x7A, 0x5E, 0xAB, 0x3F, 0x00, 0x00, 0x00, 0x00, 0x49, 0x45, 0x4E, 0x44,
        0xAE, 0x42, 0x60, 0x82,
    };

    static readonly byte[] _gif =
    {
        0x47, 0x49, 0x46, 0x38, 0x39, 0x61, 0x01, 0x00, 0x01, 0x00, 0x80, 0x00, 0x00, 0xFF, 0xFF, 0xFF,
        0x00, 0x00, 0x00, 0x2C, 0x00, 0x00, 0x00, 0x00, 0x01, 0x00, 0x01, 0x00, 0x00, 0x02, 0x02, 0x44,
        0x01, 0x00, 0x3B,
    };

    /// <summary>MPEG-1 layer III, 128 kbit/s, 44.1 kHz, mono: 417 bytes, the rest of the frame zero.</summary>
    static byte[] Mp3()
    {
        byte[] frame = new byte[417];
        frame[0] = 0xFF;
        frame[1] = 0xFB;
        frame[2] = 0x90;
        frame[3] = 0xC4;
        return frame;
    }

    /// <summary>The file for the path, or null when the path names no file.</summary>
    public static byte[] Get(string path, out string contentType)
    {
        contentType = null;
        string file = Path.Combine(AppContext.BaseDirectory, "files", path.TrimStart('/'));
        if (File.Exists(file)) { contentType = "application/json"; return File.ReadAllBytes(file); }
        if (path.EndsWith(".png", StringComparison.OrdinalIgnoreCase)) { contentType = "image/png"; return _png; }
        if (path.EndsWith(".gif", StringComparison.OrdinalIgnoreCase)) { contentType = "image/gif"; return _gif; }
        if (path.EndsWith(".mp3", StringComparison.OrdinalIgnoreCase)) { contentType = "audio/mpeg"; return Mp3(); }
        return null;
    }
}
