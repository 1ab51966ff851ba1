CREATE TABLE users (username TEXT, password TEXT, fullname TEXT);
CREATE TABLE projects (projectcode TEXT, projectname TEXT);
CREATE TABLE activities (activitycode TEXT, activitydescription TEXT);
-- date as text YYYY-MM-DD, so that text order is date order
CREATE TABLE tracks (username TEXT, projectcode TEXT, activitycode TEXT, date TEXT, hours INTEGER);
