<%@ Page Language="C#" %><%= Session["_ErrValor"] %>
