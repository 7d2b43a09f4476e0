/*
 * Counts the bytes of a streamed upload and answers the count in a response header. UploadFile
 * reads the request's body stream in 64 KiB chunks until Read returns 0 and adds up the chunk
 * sizes, so this method holds at most one buffer of the file at a time. The file name travels as a
 * header beside the stream.
 */
using System.IO;
using System.ServiceModel;

namespace WCFServiceLibrary
{
    [ServiceContract]
    public interface IWCFTestStreaming
    {
        [OperationContract(Action = "http://tempuri.org/IWCFTestStreaming/UploadFile", ReplyAction = "http://tempuri.org/IWCFTestStreaming/UploadFileResponse")]
        UploadFileResponse UploadFile(UploadFileRequest request);
    }

    [MessageContract(IsWrapped = false)]
    public class UploadFileRequest
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public string filename;
        [MessageBodyMember(Name = "UploadFileRequest1", Namespace = "http://tempuri.org/", Order = 0)]
        public Stream FileByteStream;
    }

    [MessageContract(IsWrapped = false)]
    public class UploadFileResponse
    {
        [MessageHeader(Namespace = "http://tempuri.org/")]
        public int length;
    }

    public class WCFTestStreaming : IWCFTestStreaming
    {
        public UploadFileResponse UploadFile(UploadFileRequest request)
        {
            byte[] Buffer = new byte[65536];
            int Length = 0;
            int Read;
            // Read may return fewer bytes than asked, and only 0 marks the end. For example, a
            // 100000-byte upload may arrive as 65536 + 34464, which totals 100000.
            while ((Read = request.FileByteStream.Read(Buffer, 0, Buffer.Length)) > 0)
            {
                Length += Read;
            }
            UploadFileResponse Response = new UploadFileResponse();
            Response.length = Length;
            return Response;
        }
    }
}
