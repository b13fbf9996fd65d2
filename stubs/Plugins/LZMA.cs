// Stand-in for the LZMA compression plug-in that the client calls to unpack the bundles it downloads.
using System;
using System.IO;
using System.Threading.Tasks;
using SharpCompress.Compressors.LZMA;

public class LZMA{
	/// <summary>
	/// Unpacks bytes in the .lzma layout (5 property bytes, the unpacked size as 8 bytes, then the
	/// packed data) and writes the result to path. The work is done before it returns, so the task
	/// is complete and a run repeats frame for frame.
	/// </summary>
	public static Task DecompressLzmaBundleAsync(byte[] bytes, string path){
		Decoder decoder = new Decoder();
		decoder.SetDecoderProperties(bytes.AsSpan(0, 5).ToArray());
		using (MemoryStream input = new MemoryStream(bytes, 13, bytes.Length - 13))
		using (FileStream output = File.Create(path)){
			decoder.Code(input, output, input.Length, BitConverter.ToInt64(bytes, 5), null);
		}
		return Task.CompletedTask;
	}
}
