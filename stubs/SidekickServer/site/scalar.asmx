<%@ WebService Language="C#" Class="SidekickServer.ScalarService, SidekickServer" %>
<%-- Stand-in for the Scalar web service (see ../ScalarService.cs). --%>
