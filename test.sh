#!/bin/bash
# Serves a copy of src/ with a new database and uses its pages with curl as a browser does.
cd "$(dirname "$0")"; D=$(mktemp -d); cp -r src/. $D; rm -f $D/App_Data/app.db
./start $D >/dev/null 2>&1 & trap 'kill $!; pkill -f mono-server4; wait' EXIT
U=http://127.0.0.1:8080; P=0; F=0
for i in {1..90}; do curl -sf $U/admin_login.aspx >/dev/null && break; sleep 1; done
go() { L=$(curl -sL -b $D/c -c $D/c -o $D/p -w %{url_effective} "$@"); }
# posts the page back with its state and NAME=VALUE fields, NAME being the end of the field's name
post() {
  local a=(); for f in __VIEWSTATE __EVENTVALIDATION "$@"; do
    n=$(grep -o "name=\"[^\"]*${f%%=*}\"" $D/p | cut -d'"' -f2)
    [[ $f = *=* ]] && v=${f#*=} || v=$(grep -o "id=\"$f\" value=\"[^\"]*" $D/p | cut -d'"' -f4)
    a+=(--data-urlencode "$n=$v"); done
  go $L "${a[@]}"; }
grid() { post __EVENTTARGET=GridView1 "__EVENTARGUMENT=$1"; }
has() { grep -q "$1" $D/p; }
t() { if eval "$2"; then P=$((P+1)); else F=$((F+1)); echo "FAILED: $1"; fi; }
sql() { sqlite3 $D/App_Data/app.db "$1"; }

go $U/HOME_DATA_ENTRY.aspx
t gate '[[ $L = */admin_login.aspx ]]'
post TextBox1=admin TextBox2=x Button1=Login
t 'wrong password' '[[ $L = */admin_login.aspx ]] && has Wrong'
post TextBox1=admin TextBox2=admin Button1=Login
t sign-in '[[ $L = */admin_services.aspx ]]'
for b in 1:HOME_DATA_ENTRY 2:Add_cordinator 3:view_investigator1 4:view_coordinator1; do
  go $U/admin_services.aspx; post Button${b%:*}=x
  t "menu button ${b%:*}" '[[ $L = */${b#*:}.aspx ]] && ! has Exception'
done

go $U/Add_cordinator.aspx
post TextBox1=ann TextBox3=pw1 Button1=Add; post TextBox1=bob TextBox3=pw2 Button1=Add
t 'add coordinators' 'has "<td>ann</td><td>pw1</td>" && has "<td>bob</td><td>pw2</td>" && ! has "value=\"bob"'
grid 'Edit$0'; e=$(grep -c 'value="ann" name="[^"]*TextBox2".*value="pw1" name="[^"]*TextBox4"' $D/p)
post '__EVENTTARGET=GridView1$ctl02$ctl00' TextBox2=amy TextBox4=pw9; grid 'Edit$1'; grid 'Cancel$1'
t 'edit coordinator' '((e)) && has "<td>amy</td><td>pw9</td>" && has "<td>bob</td><td>pw2</td>" && [[ $(sql "select count(*) from coordinator") = 2 ]]'
grid 'Delete$0'
t 'delete coordinator' '! has amy && has bob'

for i in {1..11}; do sql "insert into investigator1 values(null, $i, $((i+100)), '9:00', '10:00', 'Pending', 'r$i')"; done
go $U/view_investigator1.aspx; a=$(grep -c '>Edit<' $D/p); grid 'Page$2'
t 'records ten a page' '((a == 10)) && has "<td>11</td><td>11</td><td>111</td>" && ! has "<td>r1</td>"'
grid 'Page$1'; grid 'Edit$1'; grid 'Cancel$1'; c=$(grep -c TextBox $D/p); grid 'Edit$1'
s=$(grep -c 'selected" value="\(2\|102\|Pending\)"\|value="r2"' $D/p)
post '__EVENTTARGET=GridView1$ctl03$ctl00' DropDownList4=7 DropDownList5=103 TextBox4=8:00 TextBox5=12:30 DropDownList6=Completed 'TextBox6=all done'
t 'edit record' '((!c && s == 4)) && [[ $(sql "select * from investigator1 where in_sr_no<4") = "1|1|101|9:00|10:00|Pending|r1
2|7|103|8:00|12:30|Completed|all done
3|3|103|9:00|10:00|Pending|r3" ]]'
grid 'Delete$2'
t 'delete record' '! has "<td>r3</td>" && has "<td>r4</td>" && [[ $(sql "select count(*) from investigator1") = 10 ]]'

echo "$P passed, $F failed"; ((F == 0))
