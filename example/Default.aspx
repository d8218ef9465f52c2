<%@ Page %>
<%@ Register Assembly="Controls" Namespace="Controls" TagPrefix="c" %>
<script runat="server">void Page_Load() { Picture.PuzzleRenderMode = global::Controls.PuzzleRenderMode.Image; }</script>
<form runat="server">
<asp:ScriptManager runat="server"/>
<c:FifteenPuzzle Width="320" Height="320" runat="server"/>
<c:FifteenPuzzle ID="Picture" Width="320" Height="320" ImageUrl="picture.png" runat="server"/>
</form>
