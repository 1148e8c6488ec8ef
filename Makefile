test: AxInterop.ADWINCONTROLLib.dll
	mcs -r:System.Windows.Forms -r:$< -out:Test.exe tests/*.cs
	xvfb-run -a mono Test.exe

AxInterop.ADWINCONTROLLib.dll: src/*.cs stubs/*.cs
	mcs -t:library -r:System.Windows.Forms -out:$@ $^
