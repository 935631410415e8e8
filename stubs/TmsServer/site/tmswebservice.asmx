<%@ WebService Language="C#" Class="TmsServer.TMSWebService1, TmsServer" %>
<%-- Stand-in for the TMS (time and attendance) web service (see ../TMSWebService1.cs). --%>
