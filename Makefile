MONO = /usr/lib/mono/4.5

build:
	mkdir -p bin
	cp $(MONO)/System.Web.Mvc.dll $(MONO)/System.Web.WebPages.dll $(MONO)/System.Web.WebPages.Razor.dll bin/
	mcs -t:library -out:bin/MultiLingualMVCApp.dll -r:System.Web -r:bin/System.Web.Mvc.dll src/*.cs

test: build
	bash tests/run

# Serves the site at http://127.0.0.1:8080 until Ctrl-C
run: build
	trap 'kill 0' EXIT; fastcgi-mono-server4 /applications=/:$(CURDIR) /socket=tcp:127.0.0.1:9000 & nginx -p . -c nginx.conf
