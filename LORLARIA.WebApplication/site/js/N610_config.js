// The exercise player's (N610.js) Ajax component and its course-menu call: the GM e-learning's (025,
// GM_ELearning_Ajax in the configuration), unless the site's script (zsb.js) named its own before.
var N610_component = window.N610_component || 'GM_ELearning_Ajax';
var N610_menuFunction = window.N610_menuFunction || 'getCourseMenu';
