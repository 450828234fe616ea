// fixedTable({ width, height, ... }) of the statistics tables (c_stats_i, c_stats_s): each table
// scrolls in a box of the width and height given.
jQuery.fn.fixedTable = function (Options) {
    return this.wrap(jQuery('<div></div>').css({ width: Options.width, height: Options.height, overflow: 'auto' }));
};
