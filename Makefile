TestHttp.Micro.exe: src/*.cs stubs/*.cs
	mcs -out:$@ -r:System.Configuration,System.Net.Http,System.Web.Http,System.Web.Http.SelfHost $^

deps:
	apt-get update && apt-get install -y mono-mcs libmono-system-web-http-selfhost4.0-cil

test: TestHttp.Micro.exe
	mono $< & curl -s --retry-connrefused --retry 5 localhost:8080/TestHttp/GetVersion | grep -q 1.0.0.0; s=$$?; kill $$!; exit $$s
