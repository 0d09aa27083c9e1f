using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using System.Runtime.CompilerServices;

/// <summary>
/// Provides functions used to unmask strings
/// </summary>
internal static class ByteCipher
{
    #region Methods

    /// <summary>
    /// decrypt strings from metadata
    /// </summary>
    /// <param name="key"></param>
    /// <param name="data"></param>
    /// <returns></returns>
    public static byte[] DecryptBytes(byte[] key, byte[] data)
    {
        byte keyByte = key[1];
        int dataCount = data.Length;
        byte previousByte = (byte)(dataCount + 11 ^ keyByte + 7);
        uint randomState = (uint)(key[0] + (key[2] << 8)) + ((uint)previousByte << 3);

        ushort randomBits = 0;
        for (int i = 0; i < dataCount; i++)
        {
            if ((i & 1) == 0)
            {
                randomState = randomState * 214013 + 2531011;
                randomBits = (ushort)(randomState >> 16);
            }

            byte randomByte = (byte)randomBits;
            randomBits >>= 8;

            byte encryptedByte = data[i];
            data[i] = (byte)(encryptedByte ^ keyByte ^ (byte)(previousByte + 3) ^ randomByte);

            previousByte = encryptedByte;
        }
        return data;
    }
    #endregion
}

internal static class EncodedStrings
{
    private const int Count = 69;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public static string GetString(int key)
    {
        string text;

        lock (dictionary) // Dictionary may not support simultaneous reads when lazy loading
        {
            if (dictionary.TryGetValue(key, out text))
                return text;
            if (stream == null) // Only once
            {
                Assembly resourceAssembly = Assembly.GetExecutingAssembly();

                prekeyed = false;
                stream = new BinaryReader(resourceAssembly.GetManifestResourceStream("\u2003\u2009\u2006\u200A\u200A\u2001\u200B\u2005\u2002\u2008"));
                short sharedKeyLength = (short)(stream.ReadInt16() ^ 0x94c);
                if (sharedKeyLength == 0)
                    keyLength = (short)(stream.ReadInt16() ^ -10946);
                else
                    sharedKey = stream.ReadBytes(sharedKeyLength); // First data

                publicKeyToken = resourceAssembly.GetName().GetPublicKeyToken();

                if (publicKeyToken != null && publicKeyToken.Length == 0)
                    publicKeyToken = null;
            }

            int position = key ^ 624888900;
            stream.BaseStream.Position = position;

            byte[] cipherKey;

            if (sharedKey != null)
                cipherKey = sharedKey; // Prekeyed data from the ReadBytes above
            else
            {
                short length;

                if (keyLength != -1)
                    length = keyLength; // Second data of same size
                else
                {
                    length = (short)(stream.ReadInt16() ^ 0x2154 ^ position); // Second data of custom size
                }
                cipherKey = length == 0 ? null : stream.ReadBytes(length);
            }

            int byteLength = stream.ReadInt32() ^ position ^ 305061762; // ReadBytes and ReadString count
            bool isSingleByte = (byteLength & int.MinValue) != 0;

            if (isSingleByte)
                byteLength &= int.MaxValue;

            byte[] bytes = ByteCipher.DecryptBytes(cipherKey, stream.ReadBytes(byteLength));

            if (publicKeyToken != null != prekeyed)
                for (int i = 0; i < byteLength; i++)
                {
                    byte tokenByte = publicKeyToken[i & 7];
                    tokenByte = (byte)(tokenByte << 3 | tokenByte >> 5);
                    bytes[i] = (byte)(bytes[i] ^ tokenByte);
                }

            if (isSingleByte && !prekeyed)
            {
                char[] chars = new char[byteLength];

                for (int i = 0; i < byteLength; i++)
                    chars[i] = (char)bytes[i];
                text = new string(chars);
            }
            else
                text = Encoding.Unicode.GetString(bytes, 0, bytes.Length);

            if (prekeyed)
                text = ((key + byteLength) ^ 936568).ToString("X");
            text = String.Intern(text);

            dictionary.Add(key, text);
            if (dictionary.Count == Count)
            {
                stream.Close();
                stream = null;
                publicKeyToken = null;
                sharedKey = null;
            }
            return text;
        }
    }

    private static readonly Dictionary<int, string> dictionary = new Dictionary<int, string>(Count);

    private static BinaryReader stream;
    private static byte[] sharedKey;
    private static short keyLength;
    private static bool prekeyed;
    private static byte[] publicKeyToken;
}
