/*
 * A second proxy for the same repository service under the localhost namespace, with the same
 * endpoint, operations, encoding and blocking and asynchronous call pairs as
 * MyWebService.Repository.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace localhost
{
	[System.ComponentModel.DesignerCategory("code")]
	[WebServiceBinding(Name = "RepositorySoap", Namespace = "http://tempuri.org/")]
	[System.Diagnostics.DebuggerStepThrough()]
	public class Repository : SoapHttpClientProtocol
	{
		public Repository()
		{
			this.Url = "http://localhost/ZalviNexWebService/Repository.asmx";
		}

		[SoapDocumentMethod("http://tempuri.org/Append", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Append(string from, string tekst)
		{
			// With the wrapped parameter style, from and tekst travel as child elements of a
			// single Append request element, in the order of this array.
			object[] results = this.Invoke("Append", new object[] { from, tekst });
			return (DataSet)results[0];
		}

		public IAsyncResult BeginAppend(string from, string tekst, AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("Append", new object[] { from, tekst }, callback, asyncState);
		}

		public DataSet EndAppend(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (DataSet)results[0];
		}

		[SoapDocumentMethod("http://tempuri.org/Get", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Get()
		{
			// Get sends an empty argument array. If the reply's first element is null, the cast
			// yields a null DataSet instead of throwing, so callers must allow for null.
			object[] results = this.Invoke("Get", new object[0]);
			return (DataSet)results[0];
		}

		public IAsyncResult BeginGet(AsyncCallback callback, object asyncState)
		{
			return this.BeginInvoke("Get", new object[0], callback, asyncState);
		}

		public DataSet EndGet(IAsyncResult asyncResult)
		{
			object[] results = this.EndInvoke(asyncResult);
			return (DataSet)results[0];
		}
	}
}
