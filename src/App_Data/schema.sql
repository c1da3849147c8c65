create table coordinator(COORDI_ID integer primary key, COORDI_NAME text, CO_PWD text);
create table investigator1(in_sr_no integer primary key, in_invest_id integer, in_complaint_id integer, start_time text, end_time text, in_status text, in_remarks text);
