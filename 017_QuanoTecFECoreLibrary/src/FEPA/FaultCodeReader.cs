/*
 * Turns SOAP reply faults whose faultcode starts with a digit into a FaultException that carries
 * that code, and lets every other message through unchanged. Attach puts a FaultCodeReader in
 * place of the binding's message encoding element. The channel stack then asks it for an encoder
 * factory, which wraps the inner encoder in Encoder. Encoder passes every call straight to the
 * inner encoder and only runs Check on messages it reads. Attach has to run before the client's
 * channel is built, because only bindings built after the swap use the wrapper.
 */
using System;
using System.IO;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.Xml.Linq;

namespace QuanoTec.FE.CoreLibrary.FEPA
{
    /// <summary>
    /// Mono's WCF client reads a SOAP 1.1 faultcode only as a qualified name, so it refuses the
    /// numeric codes of the FEPA services (505 = file already loaded) as an invalid fault. This
    /// wraps the endpoint's message encoder: a reply fault with a numeric code is raised as the
    /// FaultException with that code that the callers test; everything else passes unchanged.
    /// </summary>
    internal class FaultCodeReader : MessageEncodingBindingElement
    {
        private readonly MessageEncodingBindingElement inner;

        private FaultCodeReader(MessageEncodingBindingElement inner)
        {
            this.inner = inner;
        }

        /// <summary>
        /// The endpoint's binding must contain a message encoding element, because the wrapper
        /// replaces that element in place.
        /// </summary>
        public static void Attach(ServiceEndpoint endpoint)
        {
            BindingElementCollection elements = endpoint.Binding.CreateBindingElements();
            MessageEncodingBindingElement encoding = elements.Find<MessageEncodingBindingElement>();
            elements[elements.IndexOf(encoding)] = new FaultCodeReader(encoding);
            // The new CustomBinding keeps the name and namespace of the binding it replaces.
            endpoint.Binding = new CustomBinding(elements) { Name = endpoint.Binding.Name, Namespace = endpoint.Binding.Namespace };
        }

        public override MessageVersion MessageVersion
        {
            get { return inner.MessageVersion; }
            set { inner.MessageVersion = value; }
        }

        /// <summary>
        /// The inner element is cloned too, so the copy and the original never share one encoding
        /// element.
        /// </summary>
        public override BindingElement Clone()
        {
            return new FaultCodeReader((MessageEncodingBindingElement)inner.Clone());
        }

        public override T GetProperty<T>(BindingContext context)
        {
            return inner.GetProperty<T>(context);
        }

        /// <summary>
        /// Adding this element to the binding parameters is how the transport below finds an
        /// encoding element and calls CreateMessageEncoderFactory on it, which puts Encoder in use.
        /// </summary>
        public override IChannelFactory<TChannel> BuildChannelFactory<TChannel>(BindingContext context)
        {
            context.BindingParameters.Add(this);
            return context.BuildInnerChannelFactory<TChannel>();
        }

        public override MessageEncoderFactory CreateMessageEncoderFactory()
        {
            return new Factory(inner.CreateMessageEncoderFactory());
        }

        private class Factory : MessageEncoderFactory
        {
            private readonly MessageEncoder encoder;

            public Factory(MessageEncoderFactory inner)
            {
                encoder = new Encoder(inner.Encoder);
            }

            public override MessageEncoder Encoder
            {
                get { return encoder; }
            }

            public override MessageVersion MessageVersion
            {
                get { return encoder.MessageVersion; }
            }
        }

        private class Encoder : MessageEncoder
        {
            private readonly MessageEncoder inner;

            public Encoder(MessageEncoder inner)
            {
                this.inner = inner;
            }

            public override string ContentType { get { return inner.ContentType; } }

            public override string MediaType { get { return inner.MediaType; } }

            public override MessageVersion MessageVersion { get { return inner.MessageVersion; } }

            public override bool IsContentTypeSupported(string contentType)
            {
                return inner.IsContentTypeSupported(contentType);
            }

            /// <summary>
            /// Both read overloads go through Check, so buffered and streamed transfers behave the
            /// same.
            /// </summary>
            public override Message ReadMessage(ArraySegment<byte> buffer, BufferManager bufferManager, string contentType)
            {
                return Check(inner.ReadMessage(buffer, bufferManager, contentType));
            }

            public override Message ReadMessage(Stream stream, int maxSizeOfHeaders, string contentType)
            {
                return Check(inner.ReadMessage(stream, maxSizeOfHeaders, contentType));
            }

            public override ArraySegment<byte> WriteMessage(Message message, int maxMessageSize, BufferManager bufferManager, int messageOffset)
            {
                return inner.WriteMessage(message, maxMessageSize, bufferManager, messageOffset);
            }

            public override void WriteMessage(Message message, Stream stream)
            {
                inner.WriteMessage(message, stream);
            }

            private static Message Check(Message reply)
            {
                if (!reply.IsFault)
                {
                    return reply;
                }
                // A Message body can be read only once, so the reply is buffered first: one copy
                // is inspected and a fresh copy is returned. int.MaxValue puts no size limit on
                // the buffer.
                MessageBuffer buffer = reply.CreateBufferedCopy(int.MaxValue);
                XElement fault = XElement.Load(buffer.CreateMessage().GetReaderAtBodyContents());
                // SOAP 1.1 fault children such as faultcode and faultstring are unqualified, so
                // the code looks them up without a namespace.
                string code = (string)fault.Element("faultcode");
                // For example, code "505" starts with a digit, so the method throws a
                // FaultException with code "505" whose reason is the faultstring, or "505" when
                // that is missing. A code such as "soap:Client" falls through to the normal fault
                // handling.
                if (!string.IsNullOrEmpty(code) && char.IsDigit(code[0]))
                {
                    throw new FaultException(new FaultReason((string)fault.Element("faultstring") ?? code), new FaultCode(code));
                }
                return buffer.CreateMessage();
            }
        }
    }
}
