<%@ WebService Language="C#" Class="WarehouseServer.Warehouse, WarehouseServer" %>
<%-- Stand-in for the Warehouse web service (see ../Warehouse.cs). --%>
