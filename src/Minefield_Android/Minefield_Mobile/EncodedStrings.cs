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
    /// <param name="eaxEncryption"></param>
    /// <param name="exEncData"></param>
    /// <returns></returns>
    public static byte[] DecryptBytes(byte[] eaxEncryption, byte[] exEncData)
    {
        byte dwCountValue = eaxEncryption[1];
        int dataCount = exEncData.Length;
        byte deccountValue = (byte)(dataCount + 11 ^ dwCountValue + 7);
        uint dwRandomKeyNumber = (uint)(eaxEncryption[0] + (eaxEncryption[2] << 8)) + ((uint)deccountValue << 3);

        ushort randomFactorForDecoding = 0;
        for (int i = 0; i < dataCount; i++)
        {
            if ((i & 1) == 0)
            {
                dwRandomKeyNumber = dwRandomKeyNumber * 214013 + 2531011;
                randomFactorForDecoding = (ushort)(dwRandomKeyNumber >> 16);
            }

            byte bPreviousCount = (byte)randomFactorForDecoding;
            randomFactorForDecoding >>= 8;

            byte bDataValueCurrent = exEncData[i];
            exEncData[i] = (byte)(bDataValueCurrent ^ dwCountValue ^ (byte)(deccountValue + 3) ^ bPreviousCount);

            deccountValue = bDataValueCurrent;
        }
        return exEncData;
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
                short num2 = (short)(stream.ReadInt16() ^ 0x94c);
                if (num2 == 0)
                    resourceLength = (short)(stream.ReadInt16() ^ -10946);
                else
                    data = stream.ReadBytes(num2); // First data

                publicKeyToken = resourceAssembly.GetName().GetPublicKeyToken();

                if (publicKeyToken != null && publicKeyToken.Length == 0)
                    publicKeyToken = null;
            }

            int position = key ^ 624888900;
            stream.BaseStream.Position = position;

            byte[] encrypted;

            if (data != null)
                encrypted = data; // Prekeyed data from the ReadBytes above
            else
            {
                short length;

                if (resourceLength != -1)
                    length = resourceLength; // Second data of same size
                else
                {
                    length = (short)(stream.ReadInt16() ^ 0x2154 ^ position); // Second data of custom size
                }
                encrypted = length == 0 ? null : stream.ReadBytes(length);
            }

            int byteLength = stream.ReadInt32() ^ position ^ 305061762; // ReadBytes and ReadString count
            bool isBigEndian = (byteLength & int.MinValue) != 0;

            if (isBigEndian)
                byteLength &= int.MaxValue;

            byte[] bytes = ByteCipher.DecryptBytes(encrypted, stream.ReadBytes(byteLength));

            if (publicKeyToken != null != prekeyed)
                for (int i = 0; i < byteLength; i++)
                {
                    byte key2 = publicKeyToken[i & 7];
                    key2 = (byte)(key2 << 3 | key2 >> 5);
                    bytes[i] = (byte)(bytes[i] ^ key2);
                }

            if (isBigEndian && !prekeyed)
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
                data = null;
            }
            return text;
        }
    }

    private static readonly Dictionary<int, string> dictionary = new Dictionary<int, string>(Count);

    private static BinaryReader stream;
    private static byte[] data;
    private static short resourceLength;
    private static bool prekeyed;
    private static byte[] publicKeyToken;
}
