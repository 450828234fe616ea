// The school e-learning site's page script: what its learning, statistics and profile panels
// (c_learning, c_stats_i, c_stats_s, c_userdetails) call when the page is ready.

// The page's menu: the entries that lead to the page shown are marked active.
function initMenu() {
    jQuery('nav.menu a').filter(function () { return this.href == location.href; }).parent().addClass('active');
}

// The rounded boxes (table.round_box): the side cells of the middle row as tall as its content.
function fixBorderContainerHeight() {
    jQuery('table.round_box').each(function () {
        var row = jQuery(this).children('tbody').children('tr').eq(1);
        row.children('td.left, td.right').children('div').height(row.children('td.center').height());
    });
}
