// The school e-learning's (ZB, 047) site script: its pages' exercise player asks its own Ajax
// component, ELearning_Ajax, whose course menu is loadCourseMenu.
var N610_component = 'ELearning_Ajax';
var N610_menuFunction = 'loadCourseMenu';
