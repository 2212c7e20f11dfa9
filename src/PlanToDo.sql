-- PlanToDo のデータベース。起動のたびに実行する（既存のテーブルと行はそのまま）
CREATE TABLE IF NOT EXISTS TODO分類 (ID int PRIMARY KEY, No integer, 分類名 varchar, 削除不能 bit);
CREATE TABLE IF NOT EXISTS TODOリスト (ID integer PRIMARY KEY, 予定ID integer, No integer, 分類 integer, 項目名 varchar,
  登録日 varchar, 時刻 integer, 進捗 integer NOT NULL ON CONFLICT REPLACE DEFAULT 0, 完了チェック bit, 完了日 varchar, 文字色 varchar, 背景色 varchar, Bold bit);
CREATE TABLE IF NOT EXISTS TODO詳細 (ID integer, ID2 integer, No integer, 項目名 varchar, 完了チェック bit, 完了日 varchar,
  文字色 varchar, 背景色 varchar, Bold bit NOT NULL ON CONFLICT REPLACE DEFAULT 'False', PRIMARY KEY (ID, ID2));
CREATE TABLE IF NOT EXISTS TODO予定 (ID integer PRIMARY KEY, 分類 integer, No integer, 時刻 integer, 予定項目名 varchar,
  文字色 varchar, 背景色 varchar, Bold bit);
CREATE TABLE IF NOT EXISTS TODO予定詳細 (ID integer, ID2 integer, No integer, 項目名 varchar, 文字色 varchar, 背景色 varchar,
  Bold bit, PRIMARY KEY (ID, ID2));
CREATE TABLE IF NOT EXISTS TODOColor (ID integer PRIMARY KEY, 項目名 varchar, 文字色 varchar, 背景色 varchar, Bold bit, 削除不能 bit);
CREATE TABLE IF NOT EXISTS TODO印刷設定 (ID integer PRIMARY KEY, No integer, 印刷名称 varchar, プリンタ varchar, 用紙サイズ varchar,
  印刷サイズ varchar, とじしろ varchar, 印刷内容 varchar, TODO分類 varchar, チェック済印刷 bit, 詳細印刷 bit, 今週 bit, 来週 bit,
  週2 bit, 週3 bit, 週4 bit, 週n bit, n integer, 期間開始 integer, 期間終了 integer, フォント varchar, フォントサイズ integer,
  フォント色 varchar, ライン幅 real, ライン色 varchar, 印字位置横 numeric, 印字位置縦 numeric, 左とじ差分 numeric, セパレータ numeric,
  縦枠線 bit);
CREATE TABLE IF NOT EXISTS TODOパターン主項目 (ID integer PRIMARY KEY, No integer, パターン名称 varchar);
CREATE TABLE IF NOT EXISTS TODOパターン詳細項目 (ID integer, ID2 integer, No integer, パターン項目名 varchar, 文字色 varchar,
  背景色 varchar, Bold bit, PRIMARY KEY (ID, ID2));

INSERT OR IGNORE INTO TODO分類 VALUES (1, 1, 'Schedule', 'True');
INSERT OR IGNORE INTO TODO分類 VALUES (2, 2, 'ToDo', 'True');
INSERT OR IGNORE INTO TODOColor VALUES (1, 'ToDo', 'Black', 'White', 'False', 'True');
INSERT OR IGNORE INTO TODOColor VALUES (2, 'Schedule', 'Blue', 'White', 'False', 'True');
INSERT OR IGNORE INTO TODOColor VALUES (3, '休日', 'Red', 'White', 'False', 'True');
INSERT OR IGNORE INTO TODOColor VALUES (4, '完了', 'Gray', 'White', 'False', 'True');
INSERT OR IGNORE INTO TODOColor VALUES (10, '詳細', 'Black', 'White', 'False', 'True');
