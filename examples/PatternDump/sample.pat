vector ($tset, A, B, C)
{
start_label main: > t 0 0 0;
repeat 3 > t 1 0 X;
lp: loop 2 > t 0 1 H;
> t 1 1 L;
end_loop lp > t 0 0 0;
capA > t 0 1 0;
stop_label mid: > t 1 0 0;
halt > t 0 0 0;
}
