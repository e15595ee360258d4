<%@ WebService Language="C#" Class="Repository" %>
// Stand-in for the repository web service that MyWebService.Repository and localhost.Repository
// call: it keeps the message board in memory for as long as the server runs.
using System.Data;
using System.Web.Services;

[WebService(Namespace = "http://tempuri.org/")]
public class Repository : WebService
{
	static readonly DataSet board = NewBoard();

	static DataSet NewBoard()
	{
		DataSet board = new DataSet("Board");
		DataTable messages = board.Tables.Add("Messages");
		messages.Columns.Add("from");
		messages.Columns.Add("tekst");
		return board;
	}

	[WebMethod]
	public DataSet Append(string from, string tekst)
	{
		lock (board)
		{
			board.Tables[0].Rows.Add(from, tekst);
			return board.Copy();
		}
	}

	[WebMethod]
	public DataSet Get()
	{
		lock (board)
		{
			return board.Copy();
		}
	}
}
