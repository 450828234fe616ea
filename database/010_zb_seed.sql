-- Part 010, data for a first start, as the plug-in's Setup() would register it (nothing calls
-- Setup): the client of the school e-learning, its account groups (EnumID 1 teachers, 2 students,
-- 3 instructors: the groups new users are put in) and the values the plug-in adds to the e-learning
-- engine's categorization (course types and difficulties), the latter only when part 005's table
-- is there and has no entry of that type and EnumID (as Categorizatoin.Register).

INSERT INTO "PIFM001_Client"("ID", "Name", "Description", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (1200001, 'LORLARIA.ZB.1200.ELearning.BL', NULL, 0, localtimestamp, 0, localtimestamp);

INSERT INTO "PIFM001_Group"("Name", "IsWebApplication", "IsWinForms", "ClientID", "EnumID", "Flags",
    "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES ('Nauczyciele', true, false, 1200001, 1, 0, 0, localtimestamp, 0, localtimestamp),
       ('Uczniowie', true, false, 1200001, 2, 0, 0, localtimestamp, 0, localtimestamp),
       ('Instruktorzy', true, true, 1200001, 3, 0, 0, localtimestamp, 0, localtimestamp);

-- TypeID 7 course type: 1 KnowledgeTest, 2 AdvancedTest, 3 CompetenceCourse, 4 CompetenceTheory,
-- 5 Case; TypeID 1 difficulty: 1 A, 2 B, 3 C, 4 Instructor (Dictionary.Category).
DO $$
BEGIN
    IF to_regclass('"PIGM610_Categorization"') IS NOT NULL THEN
        INSERT INTO "PIGM610_Categorization"("TypeID", "EnumID", "Value", "CreateUser", "CreateDate", "EditUser", "EditDate")
        SELECT v.*, 0, localtimestamp, 0, localtimestamp
          FROM (VALUES (7, 1, 'KnowledgeTest'), (7, 2, 'AdvancedTest'), (7, 3, 'CompetenceCourse'),
                       (7, 4, 'CompetenceTheory'), (7, 5, 'Case'),
                       (1, 1, 'A'), (1, 2, 'B'), (1, 3, 'C'), (1, 4, 'Instructor')) v("TypeID", "EnumID", "Value")
         WHERE NOT EXISTS (SELECT 1 FROM "PIGM610_Categorization" k
                            WHERE k."TypeID" = v."TypeID" AND k."EnumID" = v."EnumID" AND NOT k."Archived");
    END IF;
END $$;

-- A student starts on the first post of the evaluation sheets and a knowledge test puts him on the
-- advanced level whose band (From..To, points in percent, bounds inclusive) holds his score: one
-- post over the whole band, and the levels A, B and C (DifficultyEnumID) in their order (Weight).
INSERT INTO "PIZB1200_EvaluationSheet"("Name", "Abbreviation", "Salary", "From", "To", "Weight",
    "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES ('Stażysta', 'S', 1000, 0, 100, 1, 0, localtimestamp, 0, localtimestamp);

INSERT INTO "PIZB1200_AdvancedLevel"("Weight", "DifficultyEnumID", "Name", "From", "To", "PointsWeight",
    "SalaryWeight", "ChangeFrom", "ChangeTo", "CreateUser", "CreateDate", "EditUser", "EditDate")
VALUES (1, 1, 'Poziom A', 0, 39, 1, 1, 0, 39, 0, localtimestamp, 0, localtimestamp),
       (2, 2, 'Poziom B', 40, 69, 1, 1, 40, 69, 0, localtimestamp, 0, localtimestamp),
       (3, 3, 'Poziom C', 70, 100, 1, 1, 70, 100, 0, localtimestamp, 0, localtimestamp);
