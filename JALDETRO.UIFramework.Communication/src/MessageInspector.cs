/*
 * Encrypts outgoing WCF client requests and decrypts their replies, and records timing and error
 * data for each call. BeforeSendRequest flattens the body to XML text, appends a timestamp,
 * optionally prefixes a signature, then compresses and encrypts it with ServerSSID.
 * ExtensionBodyWriter wraps the result in a single element. AfterReceiveReply reverses the steps
 * and stores any Set-Cookie value for the next request. Shared values go to the WPF application
 * object when one exists, otherwise to DataModel.CommunicationData. The splunkUserInfo field set
 * by the last BeforeSendRequest on an instance is completed and posted by the AfterReceiveReply
 * that follows it.
 */
using System;
using System.Linq;
using System.Text;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;
using System.Diagnostics;
using System.Security;
using System.ServiceModel.Description;
using System.Xml;
using System.Xml.Linq;
using System.Security.Cryptography;
using System.ServiceModel;
using System.Windows;
using FxUtility = JALDETRO.UIFramework.FxExtension;

namespace JALDETRO.UIFramework.Communication
{
	public class MessageInspector : IClientMessageInspector
	{
		private BehaviorParameterT parameter;
		/// <summary>
		/// Created fresh for each request in BeforeSendRequest and finished in AfterReceiveReply;
		/// the null return value means no correlation state carries it instead.
		/// </summary>
		private SplunkUserInfo splunkUserInfo = null;

		/// <summary>
		/// System.Windows.Application.Current, or null where WPF is absent (under Mono merely
		/// touching it throws), so the checks below reach the CommunicationData fallback there.
		/// </summary>
		internal static class Application
		{
			/// <summary>
			/// Any exception while reading the WPF object is swallowed and reported as null.
			/// </summary>
			public static object Current
			{
				get
				{
					try { return WpfCurrent(); }
					catch (Exception) { return null; }
				}
			}

			/// <summary>
			/// Keeping the System.Windows reference in its own non-inlined method means a load
			/// failure surfaces at this call, inside the try in Current, rather than when Current
			/// itself is compiled.
			/// </summary>
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
			private static object WpfCurrent() { return System.Windows.Application.Current; }
		}

		/// <summary>
		/// When Application.Current is non-null it must implement IApplication for these properties
		/// to work. A null or empty stored cookie reads back as the literal "empty cookie", and
		/// that text is what BeforeSendRequest sends in the Cookie header.
		/// </summary>
		public static string SharedCookie
		{
			get
			{
				if (Application.Current == null)
				{
					if (string.IsNullOrEmpty(DataModel.CommunicationData.SharedCookie))
					{
						return "empty cookie";
					}
					return DataModel.CommunicationData.SharedCookie;
				}
				if (string.IsNullOrEmpty((Application.Current as IApplication).SharedCookie))
				{
					return "empty cookie";
				}
				return (Application.Current as IApplication).SharedCookie;
			}
			set
			{
				if (Application.Current == null)
				{
					DataModel.CommunicationData.SharedCookie = value;
				}
				else
				{
					(Application.Current as IApplication).SharedCookie = value;
				}
			}
		}

		public static string ServerEnSessionKey
		{
			get
			{
				if (Application.Current == null)
				{
					return DataModel.CommunicationData.ServerEnSessionKey;
				}
				return (Application.Current as IApplication).ServerEnSessionKey;
			}
			set
			{
				if (Application.Current == null)
				{
					DataModel.CommunicationData.ServerEnSessionKey = value;
				}
				else
				{
					(Application.Current as IApplication).ServerEnSessionKey = value;
				}
			}
		}

		/// <summary>
		/// Used as the key for both DataEncrypt on requests and DataDecrypt on replies.
		/// </summary>
		public static string ServerSSID
		{
			get
			{
				if (Application.Current == null)
				{
					return DataModel.CommunicationData.ServerSSID;
				}
				return (Application.Current as IApplication).ServerSSID;
			}
			set
			{
				if (Application.Current == null)
				{
					DataModel.CommunicationData.ServerSSID = value;
				}
				else
				{
					(Application.Current as IApplication).ServerSSID = value;
				}
			}
		}

		/// <summary>
		/// Checked first in BeforeSendRequest; when false, no request is sent and nothing is
		/// logged.
		/// </summary>
		public static bool IsWebServiceEnabled
		{
			get
			{
				if (Application.Current == null)
				{
					return DataModel.CommunicationData.IsWebServiceEnabled;
				}
				return (Application.Current as IApplication).IsWebServiceEnabled;
			}
		}

		public static string HostName
		{
			get
			{
				if (Application.Current == null)
				{
					return DataModel.CommunicationData.HostName;
				}
				return (Application.Current as IApplication).HostName;
			}
			set
			{
				if (Application.Current == null)
				{
					DataModel.CommunicationData.HostName = value;
				}
				else
				{
					(Application.Current as IApplication).HostName = value;
				}
			}
		}

		public static DateTime AppDateTime
		{
			get
			{
				if (Application.Current == null)
				{
					return DataModel.CommunicationData.AppDateTime;
				}
				return (Application.Current as IApplication).AppDateTime;
			}
		}

		/// <summary>
		/// When true, it forces debug="true" on every request element, whatever parameter.Debug
		/// says.
		/// </summary>
		public static bool IsWebDebugMode
		{
			get
			{
				if (Application.Current == null)
				{
					return DataModel.CommunicationData.IsWebDebugMode;
				}
				return (Application.Current as IApplication).IsWebDebugMode;
			}
		}

		public MessageInspector(BehaviorParameterT parameter)
		{
			this.parameter = parameter;
		}

		void IClientMessageInspector.AfterReceiveReply(ref Message reply, object correlationState)
		{
			string replyText = "";
			Exception ex = null;
			try
			{
				// Fault replies pass through unchanged, and replyText stays empty.
				if (!reply.IsFault)
				{
					XmlElement body = reply.GetBody<XmlElement>();
					Message message = null;
					// The reply steps mirror the request in reverse: decrypt the body's inner XML,
					// decompress it, then rebuild a normal SOAP body.
					string compressedReply = NISCryptoVerification_MagicSE.DataDecrypt(body.InnerXml, ServerSSID);
					replyText = FxUtility.CompressionExtension.Decompress(compressedReply);
					XElement xElement = MessageConverter.ToNormalSoapBody(replyText, parameter.CheckSpecialCharacters);
					message = Message.CreateMessage(reply.Version, null, xElement.CreateReader());
					// Headers and properties are copied so the rebuilt reply keeps the transport
					// metadata; the HttpResponseMessageProperty read just below is found only
					// because of this copy.
					message.Headers.CopyHeadersFrom(reply);
					message.Properties.CopyProperties(reply.Properties);
					reply = message;
					HttpResponseMessageProperty httpResponseMessageProperty = reply.Properties[HttpResponseMessageProperty.Name] as HttpResponseMessageProperty;
					if (httpResponseMessageProperty != null)
					{
						// A non-empty Set-Cookie replaces the shared cookie, so the next request
						// sends it back.
						string setCookie = httpResponseMessageProperty.Headers[System.Net.HttpResponseHeader.SetCookie];
						if (!string.IsNullOrEmpty(setCookie))
						{
							SharedCookie = setCookie;
						}
					}
				}
			}
			catch (Exception e)
			{
				ex = e;
				throw;
			}
			finally
			{
				// ServiceInfo exists only when BeforeSendRequest logged the call (logging switched
				// on and the method not excluded), so this also skips calls that were never
				// logged.
				if (!parameter.WebMethodName.Contains("COMN.PreCheckWS.preCheck") && !parameter.WebMethodName.Contains("COMN.IndiInfoHandlLoggingWS") && splunkUserInfo != null && splunkUserInfo.ServiceInfo != null)
				{
					splunkUserInfo.ServiceInfo.ActionEnd = DateTime.Now;
					// On a fault reply replyText stays empty, so both outbound sizes are recorded
					// as 0.
					splunkUserInfo.ServiceInfo.OutboundNetwork = Encoding.Default.GetBytes(replyText).Length;
					splunkUserInfo.ServiceInfo.OutboundReal = replyText.Length;
					if (ex != null)
					{
						// The format gives date, hour-minute and seconds plus hundredths, so two
						// errors within the same hundredth of a second share an ID.
						string errorId = DateTime.Now.ToString("yyyyMMdd-HHmm-ssff");
						if (splunkUserInfo.ServiceInfo != null)
						{
							splunkUserInfo.ServiceInfo.ErrorId = errorId;
						}
						splunkUserInfo.Error = new ErrorInfo();
						splunkUserInfo.Error.ErrorId = errorId;
						splunkUserInfo.Error.ErrorContents = ex.StackTrace;
					}
					DataModel.HttpResponseTime httpResponseTime = new DataModel.HttpResponseTime();
					httpResponseTime.ActionStart = splunkUserInfo.ServiceInfo.ActionStart;
					httpResponseTime.ActionEnd = splunkUserInfo.ServiceInfo.ActionEnd;
					httpResponseTime.WSName = splunkUserInfo.ServiceInfo.WSName;
					httpResponseTime.IsError = ex != null;
					// Each logged call adds one timing entry to the shared CommunicationTimeMap
					// list.
					DataModel.CommunicationTimeMap.Instance.HttpResponseList.Add(httpResponseTime);
					TransferSplunk.Instance.PostSend(splunkUserInfo, SharedCookie, HostName);
				}
			}
		}

		object IClientMessageInspector.BeforeSendRequest(ref Message request, IClientChannel channel)
		{
			if (!IsWebServiceEnabled)
			{
				throw new Exception("사용자가 로그아웃되어 웹서비스 송신을 중지하였습니다");
			}
			string payload = "";
			string encryptedPayload = "";
			string loggedBody = "";
			Exception ex = null;
			try
			{
				splunkUserInfo = new SplunkUserInfo();
				splunkUserInfo.ActionType = SplunkActionType.단위프로그램;
				// The body is read from a buffered copy; int.MaxValue lifts the buffer size limit
				// so large bodies are not rejected.
				MessageBuffer messageBuffer = request.CreateBufferedCopy(int.MaxValue);
				Message message = messageBuffer.CreateMessage();
				XmlDictionaryReader readerAtBodyContents = message.GetReaderAtBodyContents();
				readerAtBodyContents.MoveToContent();
				string localName = readerAtBodyContents.LocalName;
				string namespaceURI = readerAtBodyContents.NamespaceURI;
				StringBuilder stringBuilder = new StringBuilder();
				// Rebuilds the root with only its local name and a default namespace, then its
				// inner XML. For example, <p:getX xmlns:p="urn:a"><v>1</v></p:getX> becomes <getX
				// xmlns="urn:a"><v>1</v></getX>; the root's prefix and other attributes are
				// dropped.
				string openingTag = string.Format("<{0} xmlns=\"{1}\">", localName, namespaceURI);
				stringBuilder.Append(openingTag);
				stringBuilder.Append(readerAtBodyContents.ReadInnerXml());
				string closingTag = string.Format("</{0}>", localName);
				stringBuilder.Append(closingTag);
				payload = stringBuilder.ToString();
				// Only unsigned requests keep their plain body for the log; signed ones are logged
				// with an empty body.
				if (parameter.SignedReq == SignedReqType.None)
				{
					loggedBody = payload;
				}
				// For example, endpoint "COMN.PreCheckWS" with root "preCheck" gives
				// "COMN.PreCheckWS.preCheck", which the logging filters below and in
				// AfterReceiveReply exclude.
				parameter.WebMethodName = parameter.ClientEndPointName + "." + localName;
				// The separator is followed by a 14-digit yyyyMMddHHmmss value taken from the
				// application's clock setting.
				payload = payload + ";##;" + AppDateTime.ToString("yyyyMMddHHmmss");
				if (parameter.SignedReq == SignedReqType.DefaultSignedData)
				{
					// The signature is computed over the timestamped payload and placed in front
					// of it; with SignedReqType.None no prefix is added.
					payload = SignKoreaDLL.RepudiationData(payload, signFlag: false, parameter.CanRevoke) + payload;
				}
				else if (parameter.SignedReq == SignedReqType.NewSignedData)
				{
					payload = SignKoreaDLL.RepudiationData(payload, signFlag: true, parameter.CanRevoke) + payload;
				}
				string compressedPayload = FxUtility.CompressionExtension.Compress(payload);
				encryptedPayload = NISCryptoVerification_MagicSE.DataEncrypt(compressedPayload, ServerSSID);
				// An empty result from encryption is reported as a missing-server-SSID error
				// rather than sent.
				if (string.IsNullOrEmpty(encryptedPayload))
				{
					throw new ExpectedApplicationException(ApplicationExceptionKindT.NoServerSSDIdError);
				}
				ExtensionBodyWriter bodyWriter = new ExtensionBodyWriter(parameter, request: true, encryptedPayload);
				Message encryptedRequest = Message.CreateMessage(request.Version, null, bodyWriter);
				encryptedRequest.Headers.CopyHeadersFrom(request);
				encryptedRequest.Properties.CopyProperties(request.Properties);
				request = encryptedRequest;
				// The HTTP property may be absent on the request, so it is added before headers
				// are set on it.
				if (!request.Properties.ContainsKey(HttpRequestMessageProperty.Name))
				{
					request.Properties.Add(HttpRequestMessageProperty.Name, new HttpRequestMessageProperty());
				}
				HttpRequestMessageProperty httpRequestMessageProperty = (HttpRequestMessageProperty)request.Properties[HttpRequestMessageProperty.Name];
				httpRequestMessageProperty.Headers.Add(System.Net.HttpRequestHeader.Cookie, SharedCookie);
				httpRequestMessageProperty.Headers.Add(System.Net.HttpRequestHeader.UserAgent, "JALDETRO_SAFE");
				httpRequestMessageProperty.Headers.Add(System.Net.HttpRequestHeader.Host, DataModel.Properties.Settings.Default.WEB_SERVICE_IP_ADDRESS);
			}
			catch (Exception e)
			{
				ex = e;
				throw;
			}
			finally
			{
				bool transSplunk = false;
				if (Application.Current == null)
				{
					transSplunk = DataModel.CommunicationData.IsTransSplunk;
				}
				else
				{
					transSplunk = (Application.Current as IApplication).IsTransSplunk;
				}
                if (transSplunk)
				{
					if (!parameter.WebMethodName.Contains("COMN.PreCheckWS.preCheck") && !parameter.WebMethodName.Contains("COMN.IndiInfoHandlLoggingWS"))
					{
						SplunkBaseInfo baseInfo = GetBaseInfo();
						if (baseInfo != null)
						{
							splunkUserInfo.BaseInfo = baseInfo;
						}
						WebServiceInfo webServiceInfo = new WebServiceInfo();
						webServiceInfo.WSName = parameter.WebMethodName;
						// ActionStart is taken in finally, after compression and encryption, so
						// the measured span runs from here to the end of reply processing.
						webServiceInfo.ActionStart = DateTime.Now;
						webServiceInfo.BodyContents = loggedBody;
						// Network size counts bytes of the ciphertext in the default encoding.
						// Real size counts characters of the final payload, including the
						// timestamp and any signature. If an exception cut processing short, these
						// reflect whatever values were reached.
						webServiceInfo.InboundNetwork = Encoding.Default.GetBytes(encryptedPayload).Length;
						webServiceInfo.InboundReal = payload.Length;
						splunkUserInfo.ServiceInfo = webServiceInfo;
						if (ex != null)
						{
							string errorId = DateTime.Now.ToString("yyyyMMdd-HHmm-ssff");
							if (splunkUserInfo != null && splunkUserInfo.ServiceInfo != null)
							{
								splunkUserInfo.ServiceInfo.ErrorId = errorId;
							}
							splunkUserInfo.Error = new ErrorInfo();
							splunkUserInfo.Error.ErrorId = errorId;
							splunkUserInfo.Error.ErrorContents = ex.StackTrace;
							if (splunkUserInfo != null && splunkUserInfo.ServiceInfo != null)
							{
								splunkUserInfo.ServiceInfo.ErrorId = errorId;
							}
							// A failed request is posted here. A successful one is posted from
							// AfterReceiveReply, once ActionEnd and the reply sizes are filled in.
							TransferSplunk.Instance.PostSend(splunkUserInfo, SharedCookie, HostName);
						}
					}
				}
			}
			return null;
		}

		/// <summary>
		/// User ID and browser GUID come from the same store as the other shared values. The
		/// parameter fields are copied only when parameter is set, and an empty program name
		/// becomes "Application Shell".
		/// </summary>
		private SplunkBaseInfo GetBaseInfo()
		{
			SplunkBaseInfo splunkBaseInfo = new SplunkBaseInfo();
			string userBrowserGuid = string.Empty;
            if (Application.Current == null)
			{
				userBrowserGuid = DataModel.CommunicationData.AppBrowserGuid;
				splunkBaseInfo.UserID = DataModel.CommunicationData.UserEqNum;
			}
			else
			{
				userBrowserGuid = (Application.Current as IApplication).AppBrowserGuid;
				splunkBaseInfo.UserID = (Application.Current as IApplication).UserEqNum;
			}
			if (parameter != null)
			{
				splunkBaseInfo.ApplicationGuid = userBrowserGuid;
				splunkBaseInfo.ProgramName = parameter.ProgramName;
				splunkBaseInfo.ProgramId = parameter.ProgramId;
				splunkBaseInfo.IsLimitDownload = parameter.IsLimitDownload;
				splunkBaseInfo.IsSearchOnly = parameter.IsSearchOnly;
				splunkBaseInfo.IsManager = parameter.IsManager;
			}
			if (string.IsNullOrEmpty(splunkBaseInfo.ProgramName))
			{
				splunkBaseInfo.ProgramName = "Application Shell";
			}
			return splunkBaseInfo;
		}

		private class ExtensionBodyWriter : BodyWriter
		{
			private BehaviorParameterT parameter;
			private string elementName;
			private string data;

			/// <summary>
			/// base(true) marks the body as buffered, so it can be written more than once.
			/// </summary>
			public ExtensionBodyWriter(BehaviorParameterT parameter, bool request, string data)
				: base(true)
			{
				this.parameter = parameter;
				elementName = request ? "request" : "response";
				this.data = data;
			}

			protected override void OnWriteBodyContents(XmlDictionaryWriter writer)
			{
				writer.WriteStartElement(elementName);
				// Boolean settings are written in lowercase, for example True becomes "true".
				writer.WriteAttributeString("compress", parameter.Compress.ToString().ToLower());
				writer.WriteAttributeString("crypt", parameter.Encrypt.ToString().ToLower());
				writer.WriteAttributeString("sign", parameter.Sign.ToString().ToLower());
				writer.WriteAttributeString("signedPgmId", parameter.ProgramId.ToString());
				if (IsWebDebugMode)
				{
					writer.WriteAttributeString("debug", "true");
				}
				else
				{
					writer.WriteAttributeString("debug", parameter.Debug.ToString().ToLower());
				}
				// This is the local machine's DNS host name, which is separate from the HostName
				// property used for logging.
				writer.WriteAttributeString("hostname", System.Net.Dns.GetHostName());
				writer.WriteAttributeString("webmethodname", parameter.WebMethodName);
				writer.WriteAttributeString("currentactiveCode", parameter.CurrentActiveCode);
				writer.WriteAttributeString("tempnumber", parameter.TempNumber);
				// Both DefaultSignedData and NewSignedData are reported as "true".
				writer.WriteAttributeString("signedReqType", parameter.SignedReq == SignedReqType.None ? "false" : "true");
				// The encrypted payload becomes the element's only text content.
				writer.WriteValue(data);
				writer.WriteEndElement();
			}
		}
	}
}
