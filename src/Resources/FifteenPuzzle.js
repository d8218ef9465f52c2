Type.registerNamespace('Controls');

Controls.PuzzleRenderMode = function () { };
Controls.PuzzleRenderMode.prototype = { Number: 0, Image: 1 };
Controls.PuzzleRenderMode.registerEnum('Controls.PuzzleRenderMode');

Controls.FifteenPuzzle = function (element) {
  Controls.FifteenPuzzle.initializeBase(this, [element]);
};

Controls.FifteenPuzzle.prototype = {
  initialize: function () {
    Silverlight.createObject(this.xamlUrl, this.get_element(), this.get_id() + 'Plugin',
      { width: this.width, height: this.height }, { onLoad: this._onLoad.bind(this) });
  },

  _onLoad: function (plugin, userContext, root) {
    var w = parseInt(this.width) / 4, h = parseInt(this.height) / 4, board = Controls.Helper.shuffle();
    // A press first slides tile n into the gap beside it.
    function place(n, tile, pressed) {
      if (pressed) Controls.Helper.slide(board, board.indexOf(n));
      tile['Canvas.Left'] = board.indexOf(n) % 4 * w;
      tile['Canvas.Top'] = (board.indexOf(n) >> 2) * h;
    }
    for (var n = 1; n < 16; n++) {
      var tile = plugin.content.createFromXaml(this.puzzleRenderMode == Controls.PuzzleRenderMode.Image ?
        String.format('<Canvas><Image Source="{0}" Width="{1}" Height="{2}" Canvas.Left="-{3}" Canvas.Top="-{4}" Clip="M{3},{4}h{5}v{6}h-{5}z"/></Canvas>',
          this.imageUrl, 4 * w, 4 * h, (n - 1) % 4 * w, (n - 1 >> 2) * h, w, h) : '<TextBlock Text="' + n + '"/>');
      tile.addEventListener('MouseLeftButtonDown', place.bind(null, n, tile));
      root.children.add(tile);
      place(n, tile);
    }
  }
};

Controls.FifteenPuzzle.registerClass('Controls.FifteenPuzzle', Sys.UI.Control);
