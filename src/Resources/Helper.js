// A board holds the tile numbers row by row, 0 for the gap.
Controls.Helper = {
  slide: function (board, cell) {
    var gap = board.indexOf(0), d = Math.abs(gap - cell);
    if (d == 4 || d == 1 && gap >> 2 == cell >> 2) board[gap] = board[cell], board[cell] = 0;
  },

  shuffle: function () {
    var board = [1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 0];
    for (var i = 0; i < 1000; i++) Controls.Helper.slide(board, Math.random() * 16 | 0);
    return board;
  }
};
