serve = fastcgi-mono-server4 --applications=/:example --socket=tcp:127.0.0.1:9000 & nginx -p example -c nginx.conf

example/bin/Controls.dll: src/*.cs src/Resources/* stubs/*
	mkdir -p $(@D)
	mcs -t:library -out:$@ -r:System.Web -r:System.Web.Extensions src/*.cs $(foreach f,$(filter-out %.cs,$^),-resource:$f,Controls.Resources.$(notdir $f))

run: example/bin/Controls.dll
	$(serve)

test: example/bin/Controls.dll
	$(serve) & curl -sfo/dev/null --retry 9 --retry-all-errors 127.0.0.1:8080/Default.aspx; node --test; r=$$?; pkill -P $$$$; exit $$r
