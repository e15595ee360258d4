/*
 * Client proxy for the repository SOAP service. Each operation packs its arguments into an object
 * array in parameter order, passes them by operation name to the SoapHttpClientProtocol base, and
 * casts the first element of the reply to DataSet. Append and Get have a blocking form and a
 * Begin/End pair for asynchronous use, where End must receive the IAsyncResult that its Begin
 * returned. The attributes fix the SOAP action, namespaces and literal wrapped encoding.
 */
using System;
using System.Data;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace MyWebService
{
	[WebServiceBinding(Name = "RepositorySoap", Namespace = "http://tempuri.org/")]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Diagnostics.DebuggerStepThrough()]
	public class Repository : SoapHttpClientProtocol
	{
		public Repository()
		{
			// Every new instance targets the same fixed endpoint; a caller can set Url after
			// construction to reach another server.
			this.Url = "http://localhost/ZalviNexWebService/Repository.asmx";
		}

		[SoapDocumentMethod("http://tempuri.org/Append", RequestNamespace = "http://tempuri.org/", ResponseNamespace = "http://tempuri.org/", Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
		public DataSet Append(string from, string tekst)
		{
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
