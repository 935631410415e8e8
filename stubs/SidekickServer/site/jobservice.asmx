<%@ WebService Language="C#" Class="SidekickServer.JobService, SidekickServer" %>
<%-- Stand-in for the Spider JobService web service (see ../JobService.cs). --%>
